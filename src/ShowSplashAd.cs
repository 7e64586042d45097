/*
 * Declares a component with no members, so the engine calls nothing on it.
 */
using UnityEngine;

namespace Nordatia
{
public class ShowSplashAd : MonoBehaviour {
}
}

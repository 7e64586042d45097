/*
 * Lists the bonus kinds a rewarded-video button records before playing.
 */
namespace Nordatia
{
public enum RewardedVideoBonus {
    Coins_1000,
    Double_Up_Coins,
    Lvl_Lost_DoubleUp,
    Revive
}
}

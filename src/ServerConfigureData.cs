/*
 * Holds server-tunable values with client defaults; Update copies each field from the incoming
 * message only when it is nonzero, so a 0 leaves the current value in place.
 */
using com.zenradex.proto;

public class ServerConfigureData
{
    public static int FREE_SPIN_SPECIAL_OFFER_INTERVAL = 10;

    public static int SERVER_ROUND_TIME_ADD = 5000;

    public static void Update(CCServerConfigData data)
    {
        if (data.FreeSpinSpecialOfferInterval != 0)
        {
            ServerConfigureData.FREE_SPIN_SPECIAL_OFFER_INTERVAL = data.FreeSpinSpecialOfferInterval;
        }
        if (data.ServerRoundTimeAdd != 0)
        {
            ServerConfigureData.SERVER_ROUND_TIME_ADD = data.ServerRoundTimeAdd;
        }
    }
}

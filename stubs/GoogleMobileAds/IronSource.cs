// Stand-in for the Google Mobile Ads SDK: the IronSource mediation client, which only keeps the consent it is given.
using UnityEngine;

namespace GoogleMobileAds.Common.Mediation.IronSource
{
    public interface IIronSourceClient
    {
        void SetConsent(bool consent);
    }
}

namespace GoogleMobileAds.Mediation
{
    using GoogleMobileAds.Common.Mediation.IronSource;

    public class IronSourceClientFactory
    {
        public static IIronSourceClient IronSourceInstance() => new IronSourceClient();
    }

    public class IronSourceClient : IIronSourceClient
    {
        public bool? Consent { get; private set; }

        public void SetConsent(bool consent)
        {
            Consent = consent;
            Debug.Log("IronSource consent: " + consent);
        }
    }
}

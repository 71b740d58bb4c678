/*
 * Checks that IronSource.SetConsent passes each consent value, true and then false, to the
 * IronSourceClient held in IronSource.client.
 */
using GoogleMobileAds.Api.Mediation.IronSource;
using GoogleMobileAds.Mediation;
using Xunit;

public class AdConsentTests
{
    [Fact]
    public void ConsentReachesTheFactorysClient()
    {
        IronSourceClient client = Assert.IsType<IronSourceClient>(IronSource.client);

        IronSource.SetConsent(true);
        Assert.True(client.Consent);

        IronSource.SetConsent(false);
        Assert.False(client.Consent);
    }
}

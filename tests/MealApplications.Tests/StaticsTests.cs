/*
 * Checks shared state in Statics: the idle session timeout, the current year, and the client built
 * for the service endpoint. The class is in the Statics collection, and the timeout and endpoint
 * tests put their settings back in finally blocks so later tests start clear.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Xunit;

namespace MealApplications.Tests
{
    [Collection("Statics")]
    public class StaticsTests
    {
        [Fact]
        public void AnIdleSessionTimesOutAndAnActiveOneIsKeptAlive()
        {
            int expired = 0;
            EventHandler onExpired = (s, e) => expired++;
            Statics.TimeoutExpired += onExpired;
            try
            {
                Statics.LastActive = DateTime.Now.AddMinutes(-5);
                // Five minutes idle is within the timeout, and reading TimedOut then moves
                // LastActive to now. Two hours idle times out and raises TimeoutExpired once.
                Assert.False(Statics.TimedOut);
                Assert.True(DateTime.Now.Subtract(Statics.LastActive).TotalSeconds < 5);

                Statics.LastActive = DateTime.Now.AddHours(-2);
                Assert.True(Statics.TimedOut);
                Assert.Equal(1, expired);
            }
            finally
            {
                Statics.TimeoutExpired -= onExpired;
                Statics.LastActive = default(DateTime);
            }
        }

        [Fact]
        public void TheCurrentYearIsTheNewestOpenOne()
        {
            // ID 3 is not enabled, so of the enabled years 2 and 1 the current one is 2.
            Statics.Years = new List<Year> { new Year { ID = 3, IsEnabled = false }, new Year { ID = 2, IsEnabled = true }, new Year { ID = 1, IsEnabled = true } };

            Assert.Equal(2, Statics.CurrentYear.ID);
        }

        [Fact]
        public void AnHttpsEndpointGetsTransportSecurity()
        {
            try
            {
                Statics.StrataAppsEndPoint = "https://meals.example.org/MealApplicationService.svc";
                // Reading Client after each change gives a binding for the new endpoint: https
                // gets transport security and plain http gets none.
                Assert.Equal(BasicHttpSecurityMode.Transport, ((BasicHttpBinding)Statics.Client.Endpoint.Binding).Security.Mode);

                Statics.StrataAppsEndPoint = "http://localhost/MealApplicationService.svc";
                Assert.Equal(BasicHttpSecurityMode.None, ((BasicHttpBinding)Statics.Client.Endpoint.Binding).Security.Mode);
            }
            finally
            {
                Statics.StrataAppsEndPoint = null;
            }
        }
    }
}

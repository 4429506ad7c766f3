using System;
using System.Collections.Generic;
using Cloud.Audit.Models.Database;
using Cloud.Audit.Models.Enums;
using Xunit;

namespace Security.Tests.Cloud
{
    public class ActivityFactoryTests
    {
        [Fact]
        public void PushedActivityComesBackAsItsProviderTypeWithoutTheRawToken()
        {
            var pushed = ActivityFactory.Create(Provider.Box, ActivityType.File, new Dictionary<string, object>
            {
                ["SubscriptionId"] = "sub-1",
                ["UserEmail"] = "ann@example.org",
                ["UserOperation"] = Operation.FileUpload,
                ["ObjectName"] = "/Reports/q3.xlsx",
                ["Date"] = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc),
                ["JsonToken"] = "{\"raw\":true}"
            });

            // The Base64 round trip must restore the concrete type chosen by the provider.
            var received = ActivityFactory.FromBase64(pushed.ToBase64());

            Assert.IsType<BoxActivity>(received);
            Assert.Equal(ActivityType.File, received.ActivityType);
            Assert.Equal(Operation.FileUpload, received.Operation);
            Assert.Equal("ann@example.org", received.ActorEmail);
            // Compared in UTC because Date may come back in local time.
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc), received.Date.ToUniversalTime());
            Assert.True(received.IsValid());
            // The raw JsonToken does not travel in the Base64 form.
            Assert.Null(received.JsonToken);
        }
    }
}

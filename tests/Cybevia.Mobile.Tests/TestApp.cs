using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Xunit;

// The app, its IoC and its activity stack are one per process, as on a phone: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cybevia.Mobile.Tests
{
    /// <summary>
    /// Starts the app on the device stand-in against the SOAP service stand-in (one for the whole
    /// run, on a free loopback port), with the service's settings as a test asks.
    /// </summary>
    public static class TestApp
    {
        private static readonly Lazy<string> ServiceUrl = new Lazy<string>(() =>
        {
            var server = SrSearchServer.Create(new[] { "--urls", "http://127.0.0.1:0" });
            server.StartAsync().Wait();
            return server.Urls.First() + "/skipsregistrene_webservice/wsSRSearch.asmx";
        });

        public static Device Start(string culture = "en", string delayMilliseconds = null, bool fault = false, bool serviceDown = false)
        {
            PointAtService(delayMilliseconds, fault, serviceDown);
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(culture);
            var device = new Device();
            device.Start();
            return device;
        }

        public static void PointAtService(string delayMilliseconds = null, bool fault = false, bool serviceDown = false)
        {
            Environment.SetEnvironmentVariable("SR_SERVICE_URL", serviceDown ? "http://127.0.0.1:" + ClosedPort() + "/wsSRSearch.asmx" : ServiceUrl.Value);
            Environment.SetEnvironmentVariable("SR_SERVICE_DELAY_MS", delayMilliseconds);
            Environment.SetEnvironmentVariable("SR_SERVICE_FAULT", fault ? "1" : null);
        }

        private static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

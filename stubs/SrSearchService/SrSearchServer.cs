// Stand-in for the ship register's SOAP 1.1 web service (wsSRSearch.asmx), a server that can't be
// had here. It answers srSkipListe and srSkipAktuelleData from its own data file (vessels.xml) by
// applying the request's filter XML: Name (part of the name), Callsign and Imo (start of the value;
// the detail call takes the whole call sign). Settings: SR_SERVICE_DELAY_MS delays every answer,
// SR_SERVICE_FAULT=1 fails every call with a SOAP fault. Start: dotnet run -- --urls http://127.0.0.1:5080
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

public static class SrSearchServer
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Service = "http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch";

    public static void Main(string[] args)
    {
        Create(args).Run();
    }

    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateSlimBuilder(args);
        builder.Logging.ClearProviders();
        var app = builder.Build();
        var register = XElement.Load(Path.Combine(AppContext.BaseDirectory, "vessels.xml"));
        app.MapPost("/skipsregistrene_webservice/wsSRSearch.asmx", context => Answer(context, register));
        return app;
    }

    private static async Task Answer(HttpContext context, XElement register)
    {
        var delay = Environment.GetEnvironmentVariable("SR_SERVICE_DELAY_MS");
        if (!string.IsNullOrEmpty(delay))
        {
            await Task.Delay(int.Parse(delay), context.RequestAborted);
        }

        XElement answer;
        try
        {
            if (Environment.GetEnvironmentVariable("SR_SERVICE_FAULT") == "1")
            {
                throw new InvalidOperationException("The register could not answer.");
            }
            var envelope = await XElement.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
            var call = envelope.Element(Soap + "Body").Elements().First();
            var operation = call.Name.LocalName;
            var filter = XElement.Parse(call.Elements().First(e => e.Name.LocalName.Equals("asXMLFilter", StringComparison.OrdinalIgnoreCase)).Value);
            var result = operation == "srSkipListe" ? List(register, filter)
                : operation == "srSkipAktuelleData" ? Detail(register, (string)filter.Element("Callsign"))
                : throw new InvalidOperationException("Unknown operation " + operation);
            answer = new XElement(Service + (operation + "Response"), new XElement(Service + (operation + "Result"), result.ToString(SaveOptions.DisableFormatting)));
        }
        catch (Exception e) when (e is XmlException || e is InvalidOperationException)
        {
            context.Response.StatusCode = 500;
            answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
        }

        context.Response.ContentType = "text/xml; charset=utf-8";
        var response = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
        await context.Response.WriteAsync(response.ToString(SaveOptions.DisableFormatting));
    }

    private static XElement List(XElement register, XElement filter)
    {
        var name = (string)filter.Element("Name");
        var callSign = (string)filter.Element("Callsign");
        var imo = (string)filter.Element("Imo");
        var found = register.Elements("Skip").Select(s => s.Element("Data")).Where(d =>
            (name == null || Value(d, "Skipsnavn").Contains(name, StringComparison.OrdinalIgnoreCase))
            && (callSign == null || Value(d, "Kjenningssignal").StartsWith(callSign, StringComparison.OrdinalIgnoreCase))
            && (imo == null || Value(d, "Imo").StartsWith(imo, StringComparison.Ordinal)));
        return new XElement("Skipsliste", found.Select(d => new XElement("Skip", d.Element("Skipsnavn"), d.Element("Kjenningssignal"), d.Element("Imo"))));
    }

    private static XElement Detail(XElement register, string callSign)
    {
        var vessel = register.Elements("Skip").FirstOrDefault(s => string.Equals(Value(s.Element("Data"), "Kjenningssignal"), callSign, StringComparison.OrdinalIgnoreCase));
        return vessel ?? throw new InvalidOperationException("No vessel has the call sign " + callSign);
    }

    private static string Value(XElement data, string name)
    {
        return (string)data.Element(name) ?? "";
    }
}

namespace Cybevia.Mobile.Core.SrServiceReference {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch", ConfigurationName="SrServiceReference.wsSRSearchSoap")]
    public interface wsSRSearchSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srSkipHistoriskeData" +
            "", ReplyAction="*")]
        System.IAsyncResult BeginsrSkipHistoriskeData(srSkipHistoriskeDataRequest request, System.AsyncCallback callback, object asyncState);
        
        srSkipHistoriskeDataResponse EndsrSkipHistoriskeData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srSkipAktuelleData" +
            "", ReplyAction="*")]
        System.IAsyncResult BeginsrSkipAktuelleData(srSkipAktuelleDataRequest request, System.AsyncCallback callback, object asyncState);
        
        srSkipAktuelleDataResponse EndsrSkipAktuelleData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srSkipCSR", ReplyAction="*")]
        System.IAsyncResult BeginsrSkipCSR(srSkipCSRRequest request, System.AsyncCallback callback, object asyncState);
        
        srSkipCSRResponse EndsrSkipCSR(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srSkipListe", ReplyAction="*")]
        System.IAsyncResult BeginsrSkipListe(srSkipListeRequest request, System.AsyncCallback callback, object asyncState);
        
        srSkipListeResponse EndsrSkipListe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srSkipListeAlle" +
            "", ReplyAction="*")]
        System.IAsyncResult BeginsrSkipListeAlle(srSkipListeAlleRequest request, System.AsyncCallback callback, object asyncState);
        
        srSkipListeAlleResponse EndsrSkipListeAlle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srBrukerTilgang" +
            "", ReplyAction="*")]
        System.IAsyncResult BeginsrBrukerTilgang(srBrukerTilgangRequest request, System.AsyncCallback callback, object asyncState);
        
        srBrukerTilgangResponse EndsrBrukerTilgang(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srSkipUnderRegistrering" +
            "", ReplyAction="*")]
        System.IAsyncResult BeginsrSkipUnderRegistrering(srSkipUnderRegistreringRequest request, System.AsyncCallback callback, object asyncState);
        
        srSkipUnderRegistreringResponse EndsrSkipUnderRegistrering(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srSkipUnderRegistreringListe" +
            "", ReplyAction="*")]
        System.IAsyncResult BeginsrSkipUnderRegistreringListe(srSkipUnderRegistreringListeRequest request, System.AsyncCallback callback, object asyncState);
        
        srSkipUnderRegistreringListeResponse EndsrSkipUnderRegistreringListe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ship-registry.example/skipsregistrene_webservices/wsSRSearch/srReserverteSkipsnavn" +
            "", ReplyAction="*")]
        System.IAsyncResult BeginsrReserverteSkipsnavn(srReserverteSkipsnavnRequest request, System.AsyncCallback callback, object asyncState);
        
        srReserverteSkipsnavnResponse EndsrReserverteSkipsnavn(System.IAsyncResult result);
    }
}

/*
 * Names seven operations, each matching an operation of the wsSRSearchSoap service contract up to
 * letter case.
 */
using System.ServiceModel;
using Cybevia.Mobile.Core.Interfaces;
using Cybevia.Mobile.Core.SrServiceReference;
using Cirrious.CrossCore;

namespace Cybevia.Mobile.Core.DAL
{
	public enum SRMethod
	{
		SrSkipListe, SrSkipAktuelleData, SrSkipHistoriskeData, SrSkipUnderRegistrering, SrSkipUnderRegistreringListe, SrSkipCSR, SrReserverteSkipsnavn
	};
}

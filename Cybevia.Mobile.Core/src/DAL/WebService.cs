using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using Cybevia.Mobile.Core.Interfaces;
using Cybevia.Mobile.Core.SrServiceReference;

namespace Cybevia.Mobile.Core.DAL
{
	/// <summary>
	/// Calls the ship register's web service through the generated client, one client per call so
	/// that CancelSearch can stop every call in flight. The address comes from the SR_SERVICE_URL
	/// setting; without it the generated address is used.
	/// </summary>
	public class WebService : IWebService
	{
		private const string ServiceUrlSetting = "SR_SERVICE_URL";

		private readonly Dictionary<wsSRSearchSoapClient, TaskCompletionSource<string>> _calls = new Dictionary<wsSRSearchSoapClient, TaskCompletionSource<string>>();

		public Task<string> VesselListSearch(string searchString)
		{
			return Call(SRMethod.SrSkipListe, searchString);
		}

		public Task<string> VesselDetailSearch(string searchString)
		{
			return Call(SRMethod.SrSkipAktuelleData, searchString);
		}

		/// <summary>
		/// Aborts every call in flight; each one's task ends with a CommunicationObjectAbortedException,
		/// which the view models handle as a lost connection.
		/// </summary>
		public void CancelSearch()
		{
			lock (_calls)
			{
				foreach (var call in _calls)
				{
					call.Key.Abort();
					call.Value.TrySetException(new CommunicationObjectAbortedException("The search was cancelled."));
				}
				_calls.Clear();
			}
		}

		private Task<string> Call(SRMethod method, string xmlFilter)
		{
			var completion = new TaskCompletionSource<string>();
			var client = CreateClient(completion);
			switch (method)
			{
				case SRMethod.SrSkipListe:
					client.srSkipListeCompleted += (sender, e) => Complete(client, completion, e.Error, e.Error == null ? e.Result : null);
					client.srSkipListeAsync(string.Empty, string.Empty, xmlFilter);
					break;
				case SRMethod.SrSkipAktuelleData:
					client.srSkipAktuelleDataCompleted += (sender, e) => Complete(client, completion, e.Error, e.Error == null ? e.Result : null);
					client.srSkipAktuelleDataAsync(string.Empty, string.Empty, xmlFilter);
					break;
			}
			return completion.Task;
		}

		private wsSRSearchSoapClient CreateClient(TaskCompletionSource<string> completion)
		{
			var url = Environment.GetEnvironmentVariable(ServiceUrlSetting);
			var client = string.IsNullOrEmpty(url)
				? new wsSRSearchSoapClient()
				: new wsSRSearchSoapClient(wsSRSearchSoapClient.EndpointConfiguration.wsSRSearchSoap, url);
			lock (_calls)
			{
				_calls.Add(client, completion);
			}
			return client;
		}

		/// <summary>
		/// A fault means the service got the request and failed it, which the view models show as
		/// a web service error (WebException); other errors pass on as they are.
		/// </summary>
		private void Complete(wsSRSearchSoapClient client, TaskCompletionSource<string> completion, Exception error, string result)
		{
			lock (_calls)
			{
				_calls.Remove(client);
			}
			client.Abort();

			if (error is FaultException)
			{
				completion.TrySetException(new WebException(error.Message, error));
			}
			else if (error != null)
			{
				completion.TrySetException(error);
			}
			else
			{
				completion.TrySetResult(result);
			}
		}
	}
}

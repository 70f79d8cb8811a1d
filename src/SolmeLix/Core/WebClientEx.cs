/*
 * Extends WebClient so that, after a request completes, ResponseUri reports the address the
 * response actually came from, after any redirects.
 */
using System;
using System.Net;

namespace SolmeLix
{
	public class WebClientEx : WebClient
	{
		public Uri ResponseUri
		{
			get { return this.responseUri; }
		}

		private Uri responseUri;

		protected override WebResponse GetWebResponse(WebRequest request)
		{
			WebResponse response = base.GetWebResponse(request);
			this.responseUri = response.ResponseUri;
			return response;
		}
	}
}

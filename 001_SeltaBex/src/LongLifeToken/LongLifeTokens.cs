/*
 * Trades the saved session credentials for a long-lived manager token and stores that token's id.
 * It logs in for a short-lived token, uses it to request the long-life token, and then logs the
 * short token out. Failures are logged and not rethrown, and ClearLegacyCredentials runs on every
 * exit path.
 */
using System;
using System.Net;
using Alchemy.Logging;
using SeltaBex.Helpers;
using SeltaBex.Rest;

namespace SeltaBex.LongLifeToken
{
	public class LongLifeTokens
	{
		private readonly RestService _restService;

		public LongLifeTokens()
		{
			this._restService = new RestService();
		}

		public void ConvertToken()
		{
			try
			{
				var cm = CredentialManager.Instance;
				string host;
				string authEmail = cm.SessionUsername;
				// The username and the decrypted password must both be non-empty. If either is
				// empty, no request is sent, but the finally block still clears credentials.
				if (string.IsNullOrEmpty(authEmail) || string.IsNullOrEmpty(cm.ConvertSecureString(cm.SessionPassword)))
				{
					Logger.Log("No saved credentials for conversion", GetType(), LoggingLevel.Verbose);
					return;
				}

				host = cm.GetManagerUrl();

				HttpStatusCode statusCode;
				string errorMessage;
				Alchemy.RestApi.Interfaces.IErrorResponse errorResponse;
				var token = _restService.GetLoginToken(host, authEmail, cm.SessionPassword, out statusCode, out errorMessage, out errorResponse);
				if (token == null)
				{
					return;
				}
				// A null long-life token, or one with an empty id, is not saved, yet the login
				// token is still logged out below.
				var longLifeToken = _restService.GetLongLifeToken(host, token, out statusCode, out errorMessage, out errorResponse);
				if (longLifeToken != null && !string.IsNullOrEmpty(longLifeToken.id))
				{
					cm.SaveManagerToken(longLifeToken.id);
					Logger.Log("Long life token successfully created", GetType(), LoggingLevel.Verbose);
				}
				_restService.LogOutToken(host, (Alchemy.RestApi.Models.AuthenticationToken)token, out statusCode, out errorMessage, out errorResponse);
			}
			catch (Exception ex)
			{
				Logger.Log("Long life token conversion unsuccessful", GetType(), LoggingLevel.Verbose);
				Logger.Log(ex, GetType(), LoggingLevel.Normal);
			}
			finally
			{
				CredentialManager.Instance.ClearLegacyCredentials();
			}
		}
	}
}

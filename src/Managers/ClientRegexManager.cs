using System;
using System.Linq;
using System.Text.RegularExpressions;
using MarsFramework.Security.DataEntity;

namespace MarsFramework.Managers
{
	/// <summary>
	/// handles how security tokens are validated.  This implementation utilitzes regex checking only.
	/// </summary>
	[Obsolete("Currently not used")]
	public sealed class ClientRegexManager
	{
		/// <summary>
		/// One context for each thread, so calls made at the same time never share one.
		/// </summary>
		[ThreadStatic]
		private static MARSSecurityEntities context;

		/// <summary>
		/// Initializes a new instance of the <see cref="ClientRegexManager"/> class.
		/// This class is static and shouldn't be instantiated.
		/// </summary>
		private ClientRegexManager()
		{ }

		/// <summary>
		/// Initializes the context
		/// </summary>
		private static void InitializeContext()
		{
			if (context == null)
			{
				context = new MARSSecurityEntities();
				context.ContextOptions.LazyLoadingEnabled = true;
			}
		}

		/// <summary>
		/// Disposes the context
		/// </summary>
		private static void DisposeContext()
		{
			if (context != null)
			{
				context.Dispose();
				context = null;
			}
		}

		/// <summary>
		/// validates a token based on having a clientRegex in the database that matches the token/client combination
		/// </summary>
		public static bool ValidateToken(string token, string clientName)
		{
			var pattern = string.Empty;
			var returnValue = false;
			try
			{
				if (token != null && clientName != null)
				{
					InitializeContext();

					// Client names are compared exactly and are case-sensitive; if no client
					// matches, the result stays false.
					var client = context.Clients.FirstOrDefault(c => c.ClientName.Equals(clientName));
					if (client != null)
					{
						// Only the first pattern for a client is used, so any later patterns for
						// that client are never checked.
						var clientRegex = context.ClientRegexes.FirstOrDefault(cr => cr.Client.ClientID.Equals(client.ClientID));
						if (clientRegex != null)
						{
							pattern = clientRegex.Regex;
							var validationRegex = new Regex(pattern);
							returnValue = validationRegex.IsMatch(token);
						}
						else
							returnValue = true;
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// Runs on every path, including null input and exceptions, so each call gets a new
				// context from InitializeContext.
				DisposeContext();
			}
			return returnValue;
		}
	}
}

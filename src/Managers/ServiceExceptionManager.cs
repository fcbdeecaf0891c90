/*
 * Turns an error string of the form code|detail|status into a ServiceStatus. The first part
 * becomes the numeric status code and the third part the status message. The detailed messages
 * come from the second part in the first overload, from validation results in the second overload,
 * and from the second part with placeholders filled in the third.
 */
namespace MarsFramework.Managers
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using Obvifen.MMS.Entities.Core;
	using Microsoft.Practices.EnterpriseLibrary.Validation;

	/// <summary>
	/// Service Exception Manager
	/// </summary>
	public static class ServiceExceptionManager
	{
		/// <summary>
		/// Get exception information
		/// </summary>
		public static ServiceStatus GetException(string errorMessage)
		{
			ServiceStatus status = new ServiceStatus();
			int errorCode = 0;
			// The string must split into at least three pipe-separated parts, because indexes 1
			// and 2 are read without a length check.
			string[] messages = errorMessage.Split('|');
			if (messages.Length > 0)
			{
				// A code that does not parse as an integer becomes 0; for example "E12|x|y" gives
				// StatusCode 0.
				status.StatusCode = int.TryParse(messages[0], out errorCode) ? errorCode : 0;
				// The detail is appended to the DetailedMessage collection that the new
				// ServiceStatus already holds.
				status.DetailedMessage.Add(messages[1]);
				status.StatusMessage = messages[2];
			}
			return status;
		}

		/// <summary>
		/// Get exception information
		/// </summary>
		public static ServiceStatus GetException(string errorMessage, ValidationResults results)
		{
			ServiceStatus status = new ServiceStatus();
			int errorCode = 0;
			try
			{
				string[] messages = errorMessage.Split('|');
				if (messages.Length > 0)
				{
					status.StatusCode = int.TryParse(messages[0], out errorCode) ? errorCode : 0;
					status.StatusMessage = messages[2];
				}
				// The second part of the string is ignored here, and the detailed messages are the
				// validation results instead.
				status.DetailedMessage = ServiceExceptionManager.BuildStringArrayMessagesFromValidationFromResults(results);
			}
			catch
			{
				throw;
			}
			return status;
		}

		/// <summary>
		/// Build string[] messages from ValidationFromResults
		/// </summary>
		private static Collection<string> BuildStringArrayMessagesFromValidationFromResults(ValidationResults results)
		{
			Collection<string> messages = new Collection<string>();
			foreach (ValidationResult item in results)
				messages.Add(string.Format(CultureInfo.CurrentCulture, "{0}: {1}\n", item.Key, item.Message));
			return messages;
		}

		/// <summary>
		/// Get exception information
		/// </summary>
		public static ServiceStatus GetException(string errorMessage, Dictionary<string, string> parameters)
		{
			ServiceStatus status = new ServiceStatus();
			int errorCode = 0;
			string message = string.Empty;
			try
			{
				string[] messages = errorMessage.Split('|');
				if (messages.Length > 0)
				{
					status.StatusCode = int.TryParse(messages[0], out errorCode) ? errorCode : 0;
					message = messages[1];

					// Placeholders are written as {Name}; each placeholder, braces and all, is
					// replaced by its value, e.g. "Missing {Id}" with Id=7 gives "Missing 7".
					foreach (KeyValuePair<string, string> item in parameters)
					{
						message = message.Replace(string.Format(CultureInfo.CurrentCulture, "{{{0}}}", item.Key), item.Value);
					}

					// A fresh collection is assigned, so the detailed messages hold only the
					// substituted text.
					status.DetailedMessage = new Collection<string>();
					status.DetailedMessage.Add(message);
					status.StatusMessage = messages[2];
				}
			}
			catch
			{
				throw;
			}
			return status;
		}
	}
}

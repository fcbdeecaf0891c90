namespace MarsFramework.Managers
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Linq;
	using System.Security.Cryptography;
	using MarsFramework.Security;
	using MarsFramework.Security.DataEntity;

	/// <summary>
	/// Identity Manager
	/// </summary>
	public sealed class IdentityManager
	{
		/// <summary>
		/// Data Context, one for each thread
		/// </summary>
		[ThreadStatic]
		private static MARSSecurityEntities context;

		/// <summary>
		/// Hide Constructor
		/// </summary>
		private IdentityManager() { }

		/// <summary>
		/// Get Identity by SelfService User Name
		/// </summary>
		[Obsolete("Currently not used")]
		public static Identity GetIdentity(string selfServiceUserName)
		{
			// Returns null when the name is empty or no identity has this PAXID; the match is
			// exact and untrimmed.
			Identity identity = null;
			try
			{
				if (!string.IsNullOrEmpty(selfServiceUserName))
				{
					// The thread's context is created here and always disposed in the finally
					// block, so each call runs on a fresh context.
					IdentityManager.InitializeContext();
					identity = context.Identities.FirstOrDefault(id => id.PAXID.Equals(selfServiceUserName));
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return identity;
		}

		/// <summary>
		/// Get Identity by identity id
		/// </summary>
		[Obsolete("Currently not used")]
		public static Identity GetIdentity(int identityId)
		{
			Identity identity = null;
			try
			{
				// Ids of zero or below skip the lookup and return null.
				if (identityId > 0)
				{
					IdentityManager.InitializeContext();
					identity = context.Identities.FirstOrDefault(id => id.IdentityId.Equals(identityId));
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return identity;
		}

		/// <summary>
		/// Authenticate Identity
		/// </summary>
		public static bool Authenticate(string userName, string password)
		{
			Identity identity = null;
			bool authenticate = false;
			try
			{
				// Empty user name or password fails without touching the store.
				if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
				{
					IdentityManager.InitializeContext();
					identity = context.Identities.FirstOrDefault(i => i.PAXID.Equals(userName));
					if (identity != null)
						if (HashHelper.CompareHash(userName.ToUpper() + password, identity.Password))
							authenticate = true;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return authenticate;
		}

		/// <summary>
		/// Identity Exists in Role verification
		/// </summary>
		[Obsolete("Currently not used")]
		public static bool IsInRole(string userName, string roleName)
		{
			Identity identity = null;
			bool includeRole = false;
			try
			{
				if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(roleName))
				{
					IdentityManager.InitializeContext();
					// The user name is trimmed here but not in Authenticate, so padded names
					// behave differently between the two.
					identity = context.Identities.FirstOrDefault(i => i.PAXID.Equals(userName.Trim()));
					if (identity != null)
						if (identity.Rights != null)
							includeRole = identity.Rights.Any(r => r.Role.RoleName.Equals(roleName));
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return includeRole;
		}

		/// <summary>
		/// Identity Exists in Process verification
		/// </summary>
		public static bool IsInProcess(string userName, string processName)
		{
			bool includeProcess = false;
			try
			{
				if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(processName))
				{
					IdentityManager.InitializeContext();
					// GetProcessesAssociated opens and disposes the same static context itself, so
					// by the next line the context is already null; only the returned list is
					// used.
					IEnumerable<string> processes = IdentityManager.GetProcessesAssociated(userName);
					includeProcess = processes.Any(p => p.Equals(processName.Trim()));
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return includeProcess;
		}

		/// <summary>
		/// Identity is administrator verification
		/// </summary>
		public static bool IsAdmin(string userName)
		{
			bool isAdmin = false;
			if (!string.IsNullOrEmpty(userName))
			{
				try
				{
					IdentityManager.InitializeContext();
					Identity identity = context.Identities.FirstOrDefault(id => id.PAXID == userName);
					if (identity != null)
						isAdmin = identity.Client == null;
				}
				catch
				{
					throw;
				}
				finally
				{
					IdentityManager.DisposeContext();
				}
			}
			return isAdmin;
		}

		/// <summary>
		/// Get Processes Associated
		/// </summary>
		public static IEnumerable<string> GetProcessesAssociated(string userName)
		{
			List<string> processes = new List<string>();
			Identity identity = null;
			if (!string.IsNullOrEmpty(userName))
			{
				try
				{
					IdentityManager.InitializeContext();
					identity = context.Identities.FirstOrDefault(i => i.PAXID.Equals(userName.Trim()));
					if (identity != null)
					{
						foreach (Right right in identity.Rights)
						{
							// Processes from every role are gathered, and the same name may come
							// from several roles; Distinct below removes the repeats.
							processes.AddRange(right.Role.XRoleProcesses.Select(rp => rp.Process.ProcessName));
						}
					}
				}
				catch
				{
					throw;
				}
				finally
				{
					IdentityManager.DisposeContext();
				}
			}
			return processes.Distinct();
		}

		/// <summary>
		/// Change Token
		/// </summary>
		public static bool ChangeToken(string token, string userName)
		{
			Client client = null;
			Identity identity = null;
			bool changeToken = false;
			try
			{
				if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(userName))
				{
					IdentityManager.InitializeContext();
					// This lookup matches on UserName, while the other lookups match on PAXID.
					identity = context.Identities.FirstOrDefault(id => id.UserName.Equals(userName));
					if (identity != null)
						client = identity.Client;
					// Only identities tied to a client can change their token here, and the token
					// must pass that client's rule.
					if (client != null && ClientRegexManager.ValidateToken(token, client.ClientName))
					{
						// The new hash covers the upper-cased userName plus token, as Authenticate
						// checks it, so the caller passes the raw token only.
						identity.Password = HashHelper.CreateHash(userName.ToUpper() + token);
						IdentityManager.context.SaveChanges();
						changeToken = true;
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return changeToken;
		}

		/// <summary>
		/// Change Token by identity Id
		/// </summary>
		public static bool ChangeToken(string token, int identityId)
		{
			Client client = null;
			Identity identity = null;
			bool changeToken = false;
			try
			{
				if (!string.IsNullOrEmpty(token) && identityId > 0)
				{
					IdentityManager.InitializeContext();
					identity = context.Identities.FirstOrDefault(id => id.IdentityId.Equals(identityId));
					if (identity != null)
						client = identity.Client;
					// Identities with a client must pass the client's token rule; identities
					// without one are updated unchecked.
					if (client != null)
					{
						if (ClientRegexManager.ValidateToken(token, client.ClientName))
						{
							// Hashed with the identity's upper-cased UserName in front, like the
							// user-name overload.
							identity.Password = HashHelper.CreateHash(identity.UserName.ToUpper() + token);
							IdentityManager.context.SaveChanges();
							changeToken = true;
						}
					}
					else if (identity != null)
					{
						identity.Password = HashHelper.CreateHash(identity.UserName.ToUpper() + token);
						IdentityManager.context.SaveChanges();
						changeToken = true;
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return changeToken;
		}

		/// <summary>
		/// Creates a entropy hash using current provider
		/// </summary>
		public static string CreateHash(string text)
		{
			try
			{
				// The provider is read from the HashProvider app setting on every call; a missing
				// key throws.
				SetHashProvider();
				return HashHelper.CreateHash(text);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reset Password
		/// </summary>
		public static string ResetPassword(string userName)
		{
			string password = null;
			Identity identity = null;
			try
			{
				// The context opened here is disposed by the nested ChangeToken call, which shares
				// the static field.
				InitializeContext();
				if (!string.IsNullOrEmpty(userName))
				{
					identity = context.Identities.FirstOrDefault(i => i.PAXID.Equals(userName));
					if (identity != null)
					{
						password = IdentityManager.GenerateRandomPassword();
						// ChangeToken puts the upper-cased user name in front of the password. A
						// password that it did not store is not returned.
						if (!IdentityManager.ChangeToken(password, userName))
							password = null;
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				IdentityManager.DisposeContext();
			}
			return password;
		}

		/// <summary>
		/// Reset Password by identity id
		/// </summary>
		public static string ResetPassword(int identityId)
		{
			string password = null;
			try
			{
				if (identityId > 0)
				{
					password = IdentityManager.GenerateRandomPassword();
					// The random password is returned only when ChangeToken stored it.
					if (!string.IsNullOrEmpty(password) && !IdentityManager.ChangeToken(password, identityId))
						password = null;
				}
			}
			catch
			{
				throw;
			}
			return password;
		}

		/// <summary>
		/// Generate random password
		/// </summary>
		private static string GenerateRandomPassword()
		{
			string password = null;
			try
			{
				string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
				using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
				{
					// Four random bytes per character for 8 characters, 32 bytes in all.
					byte[] bytes = new byte[8 * 4];
					random.GetBytes(bytes);
					// Each 4-byte word is reduced modulo 36 to pick a letter or digit; 2^32 is not
					// a multiple of 36, so the first four symbols come up very slightly more
					// often.
					password = new string(Enumerable.Range(0, 8).Select(n => chars[(int)(BitConverter.ToUInt32(bytes, n * 4) % (uint)chars.Length)]).ToArray());
				}
			}
			catch
			{
				throw;
			}
			return password;
		}

		/// <summary>
		/// Set Hash Provider
		/// </summary>
		private static void SetHashProvider()
		{
			try
			{
				HashHelper.SetHashProvider(ConfigurationManager.AppSettings["HashProvider"].ToString());
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Initialize context
		/// </summary>
		private static void InitializeContext()
		{
			// The hash provider is reset from configuration before each context use so HashHelper
			// always follows the current setting.
			IdentityManager.SetHashProvider();
			if (context == null)
			{
				context = new MARSSecurityEntities();
				// Lazy loading lets Rights, Role and Client be read through navigation properties,
				// but only until DisposeContext runs.
				context.ContextOptions.LazyLoadingEnabled = true;
			}
		}

		/// <summary>
		/// Dispose context
		/// </summary>
		private static void DisposeContext()
		{
			if (context != null)
			{
				// Setting the field to null makes the next InitializeContext build a new context;
				// the field is shared by the calls of one thread.
				context.Dispose();
				context = null;
			}
		}
	}
}

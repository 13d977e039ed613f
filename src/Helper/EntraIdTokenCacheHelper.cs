/*
 * Keeps an MSAL token cache in one file in the settings folder, loading it before MSAL reads the
 * cache and writing it back after MSAL changes it, so tokens survive restarts. The public-client
 * callbacks encrypt and decrypt the file with DPAPI for the current Windows user and run under one
 * shared lock. The confidential-client callbacks write and read the serialized bytes directly.
 * Both paths use the same file, which RemoveTokenCacheFile deletes.
 */
using System.IO;
using System.Security.Cryptography;
using CloudAdminCommon.Access;
using Microsoft.Identity.Client;
using CloudAdminAPI.Access;

namespace CloudAdminCommon.Helper
{
	public class EntraIdTokenCacheHelper
	{
		private static readonly string CacheFilePath = Path.Combine(ConfigDataAccessor.SettingsFilePath, "msal_cache.bin");
		/// <summary>
		/// Shared by the read and write callbacks so that, within this process, one thread cannot
		/// read the file while another is writing it.
		/// </summary>
		private static readonly object FileLock = new object();

		public static void ConfigureTokenCache(ITokenCache tokenCache)
		{
			tokenCache.SetBeforeAccess(BeforeAccessNotification);
			tokenCache.SetAfterAccess(AfterAccessNotification);
		}
		private static void BeforeAccessNotification(TokenCacheNotificationArgs args)
		{
			try
			{
				lock (FileLock)
				{
					if (File.Exists(CacheFilePath))
					{
						// Unprotect throws if another Windows user wrote the file or the file is
						// damaged; the catch then logs an error, and the cache is left without the
						// file's contents.
						byte[] encryptedCache = ProtectedData.Unprotect(File.ReadAllBytes(CacheFilePath),
							null,
							DataProtectionScope.CurrentUser);
						args.TokenCache.DeserializeMsalV3(encryptedCache);
					}
				}
			}
			catch (System.Exception ex)
			{
				MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, "Error on reading cached EntraID-Token", ex);
			}
		}
		private static void AfterAccessNotification(TokenCacheNotificationArgs args)
		{
			// MSAL sets HasStateChanged only when the cache content changed, so a plain token
			// lookup does not rewrite the file.
			if (args.HasStateChanged)
			{
				lock (FileLock)
				{
					byte[] encryptedCache = ProtectedData.Protect(args.TokenCache.SerializeMsalV3(),
						null,
						DataProtectionScope.CurrentUser);
					File.WriteAllBytes(CacheFilePath, encryptedCache);
				}
			}
		}
		public static void RemoveTokenCacheFile()
		{
			if (File.Exists(CacheFilePath))
			{
				File.Delete(CacheFilePath);
			}
		}

		/// <summary>
		/// Registers the load and save callbacks on the user token cache of a confidential client;
		/// they use the same cache file as the callbacks above.
		/// </summary>
		public static void ConfigureTokenCacheConfidential(IConfidentialClientApplication confidentialClientApp)
		{
			confidentialClientApp.UserTokenCache.SetBeforeAccess(args => LoadTokenCache(args));
			confidentialClientApp.UserTokenCache.SetAfterAccess(args => SaveTokenCache(args));
		}
		private static void LoadTokenCache(TokenCacheNotificationArgs args)
		{
			if (File.Exists(CacheFilePath))
			{
				byte[] encryptedCache = File.ReadAllBytes(CacheFilePath);
				args.TokenCache.DeserializeMsalV3(encryptedCache);
			}
		}
		private static void SaveTokenCache(TokenCacheNotificationArgs args)
		{
			if (args.HasStateChanged)
			{
				File.WriteAllBytes(CacheFilePath, args.TokenCache.SerializeMsalV3());
			}
		}
	}
}

/*
 * Looks up Windows user accounts on the local machine or a domain, and logs a user on through the
 * system credential prompt. FindUsers prefers the AccountManagement principal search and, for
 * machine contexts only, falls back to enumerating the WinNT provider's children when that search
 * throws FileNotFoundException. Both search paths yield UserOnMachine records holding a SID, user
 * name, display name and SAM name. LoginPrompt chains three native calls: it prompts for
 * credentials, splits the entered name into user and domain, then calls LogonUser and builds a
 * WindowsIdentity from the token.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Garnodex.Helpers
{
	public static class WindowsUserHelpers
	{
		/// <summary>
		/// Private native imports used by LoginPrompt; those marked SetLastError let
		/// Marshal.GetLastWin32Error report the reason after a call returns failure.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("advapi32.dll", SetLastError = true)]
		static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword,
   int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

		[System.Runtime.InteropServices.DllImport("Kernel32.dll", CharSet =
  System.Runtime.InteropServices.CharSet.Auto)]
		static extern bool CloseHandle(IntPtr handle);


		[System.Runtime.InteropServices.DllImport("credui.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
		private static extern uint CredUIPromptForCredentials(IntPtr pUIInfo, string targetName, IntPtr reserved, uint dwAuthError, System.Text.StringBuilder userName, uint userNameLength, System.Text.StringBuilder password, uint passwordLength, ref bool save, uint dwFlags);

		[System.Runtime.InteropServices.DllImport("credui.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
		private static extern uint CredUIParseUserName(string userName, System.Text.StringBuilder user, uint userMaxLength, System.Text.StringBuilder domain, uint domainMaxLength);



		/// <summary>
		/// Only ActiveDirectoryObjectNotFoundException maps to false; any other exception from the
		/// domain lookup propagates to the caller.
		/// </summary>
		public static bool MachineIsPartOfDomain()
		{
			try
			{
				System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain();
			}
			catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException e)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// An iterator, so the WinNT directory is not queried until the caller enumerates the
		/// result.
		/// </summary>
		public static IEnumerable<UserOnMachine> FindLocalUsers(string searchPattern = null)
		{
			var machine = new DirectoryEntry("WinNT://" + Environment.MachineName);
			foreach (DirectoryEntry x in machine.Children)
			{
				if (x.SchemaClassName != "User")
					continue;
				// objectSid is returned as a byte array, and the SID is read starting at offset 0.
				var sid = new SecurityIdentifier((byte[])x.Properties["objectSid"].Value, 0);
				var fullname = (string)x.Properties["FullName"].Value;
				var name = (string)x.Properties["Name"].Value;
				var ntacc = new NTAccount(name);
				if (((SecurityIdentifier)ntacc.Translate(typeof(SecurityIdentifier))).Equals(sid))
				{
					Console.WriteLine("Equal");
				}
				// When FullName is null or whitespace, DisplayName falls back to the entry's Name;
				// UserName and SamAccountName both carry the Name property.
				yield return new UserOnMachine()
				{
					DisplayName = (String.IsNullOrWhiteSpace(fullname)) ? x.Name : fullname,
					UserName = name,
					SamAccountName = name,
					SecurityIdentifier = sid
				};
			}
		}

		/// <summary>
		/// Matches every user in the context with an empty query-by-example principal, then filters
		/// in code. For Domain the regex is tested on UserPrincipalName, for Machine on
		/// SamAccountName. A blank pattern matches everything, accounts whose tested name is blank
		/// are skipped, and any other context type yields nothing.
		/// </summary>
		public static IEnumerable<UserOnMachine> FindUsersOverPrincipal(ContextType contextType, string searchPattern)
		{
			using (var ctx = new PrincipalContext(contextType))
			{
				using (UserPrincipal queuser = new UserPrincipal(ctx))
				{
					using (var searcher = new PrincipalSearcher(queuser))
					{
						foreach (UserPrincipal sr in searcher.FindAll())
						{
							bool yes = false;
							if (contextType == ContextType.Domain)
							{
								if (!String.IsNullOrWhiteSpace(sr.UserPrincipalName))
								{
									if (!String.IsNullOrWhiteSpace(searchPattern))
									{
										if (Regex.Match(sr.UserPrincipalName, searchPattern).Success)
										{
											yes = true;
										}
									}
									else
									{
										yes = true;
									}
								}
							}
							else if (contextType == ContextType.Machine)
							{
								if (!String.IsNullOrWhiteSpace(sr.SamAccountName))
								{
									if (!String.IsNullOrWhiteSpace(searchPattern))
									{
										if (!String.IsNullOrWhiteSpace(sr.SamAccountName))
										{
											if (Regex.Match(sr.SamAccountName, searchPattern).Success)
											{
												yes = true;
											}
										}
										else
										{
											yes = true;
										}
									}
									else
									{
										yes = true;
									}
								}
							}
							// The record is built before the principal is disposed, so values are
							// read while the principal is still live; non-matching principals are
							// disposed too.
							UserOnMachine u = new UserOnMachine()
							{
								SecurityIdentifier = sr.Sid,
								UserName = (contextType == ContextType.Domain) ? sr.UserPrincipalName : sr.SamAccountName,
								DisplayName = sr.DisplayName,
								SamAccountName = sr.SamAccountName,
							};
							sr.Dispose();
							if (yes)
							{
								yield return u;
							}
						}
					}
				}
			}
		}

		public static IEnumerable<UserOnMachine> FindUsers(ContextType contexttype, string searchPattern = null)
		{
			try
			{
				// ToList forces the lazy iterator to run inside this try; without it the
				// FileNotFoundException would only surface later, during the caller's enumeration,
				// and the fallback would be skipped.
				return FindUsersOverPrincipal(contexttype, searchPattern).ToList();
			}
			catch (System.IO.FileNotFoundException fnfe)
			{
				if (contexttype == ContextType.Machine)
				{
					// This fallback result is returned unevaluated, so errors from the WinNT
					// enumeration reach the caller during enumeration.
					return FindLocalUsers(searchPattern);
				}
				else
				{
					throw fnfe;
				}
			}
		}



		/// <summary>
		/// Shows the Windows credential dialog for serverName, splits the entered name, and logs
		/// the account on, returning a WindowsIdentity. Any failure, a rejected password included,
		/// is caught and rethrown as one Exception whose InnerException holds the cause.
		/// </summary>
		public static WindowsIdentity LoginPrompt(string serverName)
		{
			IntPtr credToken = new IntPtr(0L);
			credToken = IntPtr.Zero;
			WindowsIdentity ret = null;
			Exception exc = null;
			try
			{
				// Each buffer's capacity is passed as the maximum length the native call may write
				// into it.
				StringBuilder userName = new StringBuilder(514);
				StringBuilder domain = new StringBuilder(514);
				StringBuilder fUserName = new StringBuilder(514);
				StringBuilder password = new StringBuilder(257);

				bool change_password = false;

				uint val = CredUIPromptForCredentials(IntPtr.Zero, serverName, IntPtr.Zero, 0,
			userName, (uint)userName.Capacity, password, (uint)password.Capacity, ref change_password, 0x40482u);

				// Nonzero means no credentials were obtained; a Win32 last-error, when one is set,
				// takes precedence over the generic messages.
				if (val != 0)
				{
					int errorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
					if (errorCode == 0)
					{
						if (val == 1)
						{
							throw new Exception("Wrong Password!");
						}
						throw new Exception(String.Format("Error at CredUIPromptForCredentials", val));
					}
					else
					{
						throw new System.ComponentModel.Win32Exception(errorCode);
					}
				}


				val = CredUIParseUserName(userName.ToString(), fUserName, (uint)fUserName.Capacity, domain, (uint)domain.Capacity);
				if (val != 0)
				{
					int errorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
					if (errorCode == 0)
					{
						throw new Exception(String.Format("Error at CredUIParseUserName", val));
					}
					else
					{
						throw new System.ComponentModel.Win32Exception(errorCode);
					}
				}



				if (!LogonUser(fUserName.ToString(), domain.ToString(), password.ToString(), 2, 0, ref credToken))
				{
					throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
				}
				else
				{
					// Only reached on success, so ret stays null on every failure path, where exc
					// is set instead.
					ret = new WindowsIdentity(credToken);
				}
			}
			catch (Exception ex)
			{
				exc = ex;
			}
			finally
			{
				// Runs on every path, so the logon token is closed whether or not an identity was
				// built from it.
				if (credToken != IntPtr.Zero)
				{
					CloseHandle(credToken);
				}
			}

			if (exc != null)
			{
				throw new Exception("Exception at LoginPrompt", exc);
			}

			return ret;
		}

	}	
}

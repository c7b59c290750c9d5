/*
 * Picks a proxy for the caller by trying two sources in order. If a process with the searched name
 * is running, the proxy is localhost:8888. Otherwise the DOTNET_PROXY environment variable is read
 * as either a bare port or host:port. Any exception ends detection with false.
 */
using System;
using System.Net;

namespace MiteRa
{
	public static class AutoProxy
	{
		/// <summary>
		/// Automatically detects the proxy.
		/// </summary>
		/// <param name="proxy">The detected proxy.</param>
		/// <returns>true if a proxy was detected; otherwise false.</returns>
		public static bool DetectAutoProxy(out IWebProxy proxy)
		{
			proxy = null;

			try
			{
				if (SetProxyIfFiddlerActive(out IWebProxy fiddlerProxy))
				{
					proxy = fiddlerProxy;
					return true;
				}

				if(GetProxyFromEnviroment(out IWebProxy envProxy))
				{
					proxy = envProxy;
					return true;
				}

				return false;
			}
			catch
			{
				return false;
			}
		}

		private static bool GetProxyFromEnviroment(out IWebProxy proxy)
		{
			proxy = null;

			var dotnetEnv = Environment.GetEnvironmentVariable("DOTNET_PROXY");

			if(!string.IsNullOrWhiteSpace(dotnetEnv))
			{
				// A bare number such as 8080 becomes localhost:8080.
				if(int.TryParse(dotnetEnv, out int port))
				{
					proxy = new WebProxy("localhost", port);
				}

				// "proxy:3128" splits into host and port; a non-numeric port makes int.Parse
				// throw, which DetectAutoProxy turns into false.
				if(dotnetEnv.IndexOf(':') >= 0)
				{
					var tmp = dotnetEnv.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
					proxy = new WebProxy(tmp[0], int.Parse(tmp[1]));
				}

				return true;
			}

			return false;
		}

		private static bool SetProxyIfFiddlerActive(out IWebProxy proxy)
		{
			proxy = null;

			try
			{
				var result = System.Diagnostics.Process.GetProcessesByName("Fiddler");

				if (result != null && result.Length > 0)
				{
					proxy = new WebProxy("localhost", 8888);
					return true;
				}

				return false;
			}
			catch
			{
				return false;
			}
		}
	}
}

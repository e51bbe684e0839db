// Stand-in for UnityEngine (Unity 4 API as the game calls it): WWW, a real HTTP GET started in the
// constructor and run in the background; a coroutine that yields it resumes once isDone is true.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient s_Client = new HttpClient();
		static int s_InFlight;
		/// <summary>Requests not yet answered (stand-in API: a host paces its frames to real time while any is).</summary>
		public static int InFlight { get { return s_InFlight; } }

		readonly string m_Url;
		volatile bool m_IsDone;
		string m_Text;
		string m_Error;

		public WWW(string url)
		{
			m_Url = url;
			System.Threading.Interlocked.Increment(ref s_InFlight);
			Task.Run(Fetch);
		}

		async Task Fetch()
		{
			try
			{
				using (HttpResponseMessage response = await s_Client.GetAsync(m_Url))
				{
					m_Text = await response.Content.ReadAsStringAsync();
					if (!response.IsSuccessStatusCode)
						m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				m_Error = e.Message;
				m_Text = "";
			}
			m_IsDone = true;
			System.Threading.Interlocked.Decrement(ref s_InFlight);
		}

		public bool isDone { get { return m_IsDone; } }
		public string error { get { return m_IsDone ? m_Error : null; } }
		public string text { get { return m_IsDone ? m_Text : ""; } }
	}
}

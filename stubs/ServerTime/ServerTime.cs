// Stand-in for the game's date server (the ServerTime page DailyTime fetches): a small HTTP server on
// 127.0.0.1 that answers every GET with today's date as the JSON list DailyTime reads,
// [{"Year":"2024","Month":"5","Day":"17"}]. Today can be overridden (tests of a new day).
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class ServerTime
{
	/// <summary>The date served; null serves the machine's local date.</summary>
	public static DateTime? Today;

	private static TcpListener m_Listener;
	private static string m_BaseUrl;

	/// <summary>Starts the server on a free port of 127.0.0.1 (once) and returns its base URL, e.g. "http://127.0.0.1:40123/".</summary>
	public static string Start()
	{
		if (m_Listener != null)
			return m_BaseUrl;
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		m_Listener = listener;
		m_BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
		Thread thread = new Thread(() => Serve(listener));
		thread.IsBackground = true;
		thread.Start();
		return m_BaseUrl;
	}

	public static void Stop()
	{
		if (m_Listener == null)
			return;
		m_Listener.Stop();
		m_Listener = null;
		m_BaseUrl = null;
	}

	/// <summary>The body served for the current date.</summary>
	private static string Body()
	{
		DateTime day = Today ?? DateTime.Now;
		return "[{\"Year\":\"" + day.Year.ToString(CultureInfo.InvariantCulture) +
			"\",\"Month\":\"" + day.Month.ToString(CultureInfo.InvariantCulture) +
			"\",\"Day\":\"" + day.Day.ToString(CultureInfo.InvariantCulture) + "\"}]";
	}

	private static void Serve(TcpListener listener)
	{
		while (true)
		{
			TcpClient client;
			try
			{
				client = listener.AcceptTcpClient();
			}
			catch (SocketException)
			{
				return; // stopped
			}
			catch (ObjectDisposedException)
			{
				return;
			}
			ThreadPool.QueueUserWorkItem(_ => Answer(client));
		}
	}

	private static void Answer(TcpClient client)
	{
		using (client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				string line = reader.ReadLine();
				while (!string.IsNullOrEmpty(line))
					line = reader.ReadLine();
				byte[] body = Encoding.UTF8.GetBytes(Body());
				string head = "HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + body.Length +
					"\r\nConnection: close\r\n\r\n";
				byte[] headBytes = Encoding.ASCII.GetBytes(head);
				stream.Write(headBytes, 0, headBytes.Length);
				stream.Write(body, 0, body.Length);
				stream.Flush();
			}
			catch (IOException)
			{
			}
		}
	}
}

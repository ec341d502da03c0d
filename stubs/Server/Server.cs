// Stand-in for the help-desk server, which is not part of this project: listens on loopback, on
// the port its argument names, and passes chat lines between the sessions connected to it.
// Lines of tab-separated fields. On connecting a client is told "SESSION, its id"; its first line
// is "HELLO, type, user name, PC name"; it is then told "JOIN, type, id, user name, PC name" for
// each session already there, and they of it. "CHAT, id, message" reaches session id as
// "CHAT, sender's type, sender's id, message".
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class Server
{
	/// <summary>
	/// A connected session.
	/// </summary>
	private class Session
	{
		public string Id;
		public string Type;
		public string Join;
		public TextWriter Writer;
	}

	private static readonly List<Session> sessions = new List<Session>();

	public static void Main(string[] args)
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
		listener.Start();
		for (int id = 1; ; id++)
		{
			TcpClient client = listener.AcceptTcpClient();
			string sessionId = id.ToString();
			new Thread(() => Serve(client, sessionId)).Start();
		}
	}

	private static void Serve(TcpClient client, string id)
	{
		StreamReader reader = new StreamReader(client.GetStream());
		Session me = new Session { Id = id, Writer = TextWriter.Synchronized(new StreamWriter(client.GetStream()) { AutoFlush = true }) };
		me.Writer.WriteLine("SESSION\t" + id);
		try
		{
			string[] hello = reader.ReadLine().Split('\t');
			me.Type = hello[1];
			me.Join = string.Join("\t", "JOIN", hello[1], id, hello[2], hello[3]);
			lock (sessions)
			{
				foreach (Session other in sessions)
				{
					me.Writer.WriteLine(other.Join);
					other.Writer.WriteLine(me.Join);
				}
				sessions.Add(me);
			}
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				string[] fields = line.Split(new[] { '\t' }, 3);
				lock (sessions)
				{
					Session to = sessions.Find(s => fields.Length == 3 && s.Id == fields[1]);
					if (fields[0] == "CHAT" && to != null)
					{
						to.Writer.WriteLine(string.Join("\t", "CHAT", me.Type, id, fields[2]));
					}
				}
			}
		}
		catch (Exception)
		{
			// A client that breaks off or sends a malformed line loses only its own session.
		}
		finally
		{
			lock (sessions)
			{
				sessions.Remove(me);
			}
			client.Close();
		}
	}
}

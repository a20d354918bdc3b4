// STAND-IN for the monitoring service (OSM) that the configurator connects to; it is not the
// service. It keeps a configured and a running copy of a configuration read from a data file
// (config.xml beside it unless another is given) and answers, on 127.0.0.1, the commands that the
// configurator's OSMSettings sends, computing every reply from that configuration and the request.
// Usage: OSMStandIn.exe PORT ANALYSER_NAME [--password PASSWORD] [--os OS_NAME] [--data FILE]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using OSM_General;

namespace OSMStandIn
{
	public class Service
	{
		public static readonly string DefaultData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml");

		// Data file elements are named after the commands: getConnectorsConfig/setConnectorConfig
		// use the Connector elements, getWatchdogConfig/setWatchdogConfig the Watchdog element.
		static readonly string[] Lists = { "Connector", "Analyser", "Group" };
		static readonly string[] Bools = { "autoAddDevices", "deactivateOnProperExit", "enabled" };
		static readonly string[] NotStored = { "sq", "command", "name", "newName", "editOrAdd" };
		const string Level = "READ_WRITE";

		readonly object sync = new object();
		readonly RSACryptoServiceProvider key = new RSACryptoServiceProvider(2048);
		readonly string name, password, osName;
		XElement configured, running;
		DateTime startTime;

		class Session
		{
			public byte[] Challenge;
			public bool Authorised, Restart;
		}

		public Service(string name, string password, string osName, string dataFile)
		{
			this.name = name;
			this.password = password ?? "";
			this.osName = osName;
			configured = XElement.Load(dataFile);
			Restart();
		}

		// What a restart of the service does to its state: the configured copy starts running.
		void Restart()
		{
			running = new XElement(configured);
			startTime = DateTime.UtcNow;
		}

		/// <summary>
		/// Listens on 127.0.0.1 (port 0 picks a free one) and returns the port.
		/// </summary>
		public int Start(int port)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Thread accept = new Thread(() =>
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			});
			accept.IsBackground = true;
			accept.Start();
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		// The client never closes its root element, so each packet is handled as soon as its
		// </packet> has arrived; the reply goes out in one write, behind one declaration and one
		// open root per connection.
		void Serve(TcpClient client)
		{
			NetworkStream stream = client.GetStream();
			Decoder utf8 = Encoding.UTF8.GetDecoder();
			byte[] bytes = new byte[4096];
			char[] chars = new char[Encoding.UTF8.GetMaxCharCount(bytes.Length)];
			string input = "", head = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><xml_cs>";
			Session session = new Session();
			try
			{
				int n, end;
				while ((n = stream.Read(bytes, 0, bytes.Length)) > 0)
				{
					input += new string(chars, 0, utf8.GetChars(bytes, 0, n, chars, 0));
					while ((end = input.IndexOf("</packet>", StringComparison.Ordinal)) >= 0)
					{
						int start = input.IndexOf("<packet", StringComparison.Ordinal);
						XElement packet = XElement.Parse(input.Substring(start, end + 9 - start));
						input = input.Substring(end + 9);
						byte[] reply = Encoding.ASCII.GetBytes(head + Answer(packet, session));
						head = "";
						stream.Write(reply, 0, reply.Length);
						if (session.Restart)
						{
							lock (sync)
								Restart();
							session.Restart = false;
						}
					}
				}
			}
			catch (IOException)
			{
			}
			client.Close();
		}

		string Answer(XElement packet, Session session)
		{
			string id = (string)packet.Attribute("id");
			List<XElement> replies = new List<XElement>();
			foreach (XElement msg in packet.Elements("msg"))
			{
				List<XElement> answers;
				lock (sync)
				{
					try
					{
						answers = Reply(msg, (string)msg.Attribute("command") ?? "", id, session);
					}
					catch (Exception e)
					{
						answers = Error("020", e.Message);
					}
				}
				foreach (XElement answer in answers)
					replies.Add(new XElement("msg", new XAttribute("sq", (string)msg.Attribute("sq") ?? "0"), answer.Attributes()));
			}
			return "<packet sq=\"1\" count=\"" + replies.Count + "\" rep=\"1\">" + string.Concat(replies.Select(Text)) + "</packet>";
		}

		List<XElement> Reply(XElement msg, string command, string id, Session session)
		{
			switch (command)
			{
				case "initAuth":
					session.Challenge = new byte[16];
					new RNGCryptoServiceProvider().GetBytes(session.Challenge);
					return One("challenge", "0x" + Common.ConvertArrayBytesToHex(session.Challenge));
				case "auth":
					session.Authorised = id == name && session.Challenge != null &&
						string.Equals("0x" + Hash(id, session.Challenge), (string)msg.Attribute("challengeResponse"), StringComparison.OrdinalIgnoreCase);
					return One("challengeResult", session.Authorised ? Level : "FAILED");
			}
			if (id != name)
				return Error("020", "Unknown analyser name " + id);
			if (!session.Authorised && password.Length > 0)
				return Error("010", "Password required");
			switch (command)
			{
				case "getServerVersion":
					return One("version", typeof(Service).Assembly.GetName().Version.ToString(2));
				case "getOSName":
					return One("name", osName);
				case "getServerLicense":
					return new List<XElement> { new XElement("msg", new XAttribute("agCount", "0"), new XAttribute("pxCount", "0"), new XAttribute("clientId", "0"), new XAttribute("licenseMinutesLeft", "0")) };
				case "getStartupTime":
					return One("time", startTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
				case "getAuthLevel":
					return One("level", Level);
				case "exitOrRebootOSM":
					session.Restart = true;
					return One("result", "OK");
			}
			string stem = command.Length > 3 ? command.Substring(3).Replace("Config", "") : "";
			if (command.StartsWith("get"))
				return Get("running" == (string)msg.Attribute("type") ? running : configured, stem, msg);
			if (command.StartsWith("set"))
				return Set(stem, msg);
			if (command.StartsWith("del") && Lists.Contains(stem))
			{
				XElement item = Find(stem, (string)msg.Attribute("name"));
				if (item == null)
					return Error("020", "No " + stem + " named " + (string)msg.Attribute("name"));
				item.Remove();
				return One("result", "OK");
			}
			return Error("020", "Unknown command " + command);
		}

		// One msg per stored item (a nameless one for none); passwords are sent encrypted with the
		// key the request carries, and the analysers carry this service's key.
		List<XElement> Get(XElement copy, string stem, XElement msg)
		{
			string item = stem.Substring(0, stem.Length - 1);
			List<XElement> answers = new List<XElement>();
			foreach (XElement stored in copy.Elements(Lists.Contains(item) ? item : stem))
			{
				XElement answer = new XElement("msg", stored.Attributes());
				if (item == "Analyser")
				{
					foreach (XAttribute pass in answer.Attributes().Where(a => Regex.IsMatch(a.Name.LocalName, "^authPass[0-9]+$")).ToList())
						pass.Value = Seal(pass.Value, (string)msg.Attribute("encryptAuthPassWithRSAKey"));
					answer.SetAttributeValue("encryptAuthPassWithRSAKey", "0x" + Common.ConvertArrayBytesToHex(RSAEnc.EncodeRSAPublicKey(key)));
				}
				if (stem == "Backup")
					answer.SetAttributeValue("sharePass", Seal((string)stored.Attribute("sharePass"), (string)msg.Attribute("encryptSharePassWithRSAKey")));
				if (stem == "Buffers")
					answer.SetAttributeValue("availableSpace", FreeSpace((string)stored.Attribute("location")));
				answers.Add(answer);
			}
			if (answers.Count == 0)
				answers.Add(new XElement("msg"));
			return answers;
		}

		// Changes the configured copy: only the attributes sent, items found by name (created with
		// editOrAdd, renamed by newName), password and member lists replaced when their count is sent.
		List<XElement> Set(string stem, XElement msg)
		{
			XElement target;
			if (Lists.Contains(stem))
			{
				string itemName = (string)msg.Attribute("name"), newName = (string)msg.Attribute("newName");
				target = Find(stem, itemName);
				if (target == null)
				{
					if ((string)msg.Attribute("editOrAdd") != "true")
						return Error("020", "No " + stem + " named " + itemName);
					configured.Add(target = new XElement(stem, new XAttribute("name", itemName)));
				}
				if (newName != null && newName != itemName)
				{
					if (Find(stem, newName) != null)
						return Error("020", stem + " " + newName + " already exists");
					target.SetAttributeValue("name", newName);
				}
			}
			else if ((target = configured.Element(stem)) == null)
				configured.Add(target = new XElement(stem));

			string list = stem == "Analyser" && msg.Attribute("authPassCount") != null ? "authPass"
				: stem == "Group" && msg.Attribute("analysersCount") != null ? "analyserRef" : null;
			if (list != null)
				target.Attributes().Where(a => a.Name.LocalName.StartsWith(list)).Remove();
			foreach (XAttribute a in msg.Attributes().Where(a => !NotStored.Contains(a.Name.LocalName)))
			{
				string value = a.Value;
				if (a.Name.LocalName == "sharePass" || Regex.IsMatch(a.Name.LocalName, "^authPass[0-9]+$"))
					value = Open(value);
				else if (Bools.Contains(a.Name.LocalName))
					value = value.ToLowerInvariant();
				target.SetAttributeValue(a.Name, value);
			}
			if (stem == "Group")
			{
				int count = int.Parse((string)target.Attribute("analysersCount") ?? "0");
				target.SetAttributeValue("analysersCount", count);
				for (int i = 1; i <= count; i++)
					if (target.Attribute("analyserRefMandatory" + i) == null)
						target.SetAttributeValue("analyserRefMandatory" + i, "false");
			}
			return One("result", "OK");
		}

		XElement Find(string stem, string itemName)
		{
			return configured.Elements(stem).FirstOrDefault(e => (string)e.Attribute("name") == itemName);
		}

		// chap-md5: MD5 of name ':' password ':' challenge, the texts as ASCII.
		string Hash(string id, byte[] challenge)
		{
			byte[] text = Encoding.ASCII.GetBytes(id + ":" + password + ":");
			return Common.ConvertArrayBytesToHex(MD5.Create().ComputeHash(text.Concat(challenge).ToArray()));
		}

		static string Seal(string plain, string clientKey)
		{
			if (string.IsNullOrEmpty(plain) || clientKey == null || clientKey.Length <= 2)
				return "";
			RSACryptoServiceProvider rsa = RSAEnc.DecodeRSA(Common.ConvertHexToByteArray(clientKey.Substring(2)));
			return "0x" + Common.ConvertArrayBytesToHex(rsa.Encrypt(Encoding.ASCII.GetBytes(plain), false));
		}

		string Open(string sealedText)
		{
			return sealedText.Length > 2 ? Encoding.ASCII.GetString(key.Decrypt(Common.ConvertHexToByteArray(sealedText.Substring(2)), false)) : sealedText;
		}

		// Free space of the disk holding the buffers (the working directory when none is set).
		static string FreeSpace(string location)
		{
			string dir = string.IsNullOrEmpty(location) || !Directory.Exists(location) ? Directory.GetCurrentDirectory() : location;
			return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(dir))).AvailableFreeSpace.ToString();
		}

		static List<XElement> One(string attribute, string value)
		{
			return new List<XElement> { new XElement("msg", new XAttribute(attribute, value)) };
		}

		static List<XElement> Error(string code, string desc)
		{
			return new List<XElement> { new XElement("msg", new XAttribute("errorCode", code), new XAttribute("errorDesc", desc)) };
		}

		// Escaped once; everything outside printable ASCII as a character reference, since the
		// client reads the bytes as Latin-1.
		static string Text(XElement msg)
		{
			StringBuilder sb = new StringBuilder("<msg");
			foreach (XAttribute a in msg.Attributes())
			{
				sb.Append(' ').Append(a.Name.LocalName).Append("=\"");
				string v = a.Value;
				for (int i = 0; i < v.Length; i++)
				{
					char c = v[i];
					if (c == '&') sb.Append("&amp;");
					else if (c == '<') sb.Append("&lt;");
					else if (c == '>') sb.Append("&gt;");
					else if (c == '"') sb.Append("&quot;");
					else if (c == '\'') sb.Append("&apos;");
					else if (c >= ' ' && c <= '~') sb.Append(c);
					else sb.Append("&#").Append(char.ConvertToUtf32(v, i)).Append(';');
					if (char.IsHighSurrogate(c))
						i++;
				}
				sb.Append('"');
			}
			return sb.Append("/>").ToString();
		}
	}

	static class Program
	{
		static int Main(string[] args)
		{
			int port;
			if (args.Length < 2 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: OSMStandIn.exe PORT ANALYSER_NAME [--password PASSWORD] [--os OS_NAME] [--data FILE]");
				return 2;
			}
			Service service = new Service(args[1], Option(args, "--password", ""), Option(args, "--os", "Linux"), Option(args, "--data", Service.DefaultData));
			Console.WriteLine("OSM stand-in listening on 127.0.0.1:" + service.Start(port));
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		static string Option(string[] args, string option, string fallback)
		{
			int i = Array.IndexOf(args, option);
			return i >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;
		}
	}
}

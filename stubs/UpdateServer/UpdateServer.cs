// Stand-in for the vendor's update server, which can't be had here: a small HTTP server on this
// machine that serves the files of a folder by the request's path. It also answers requests sent
// to it as a proxy ("GET http://host/path"), so with http_proxy pointing at it, the program's
// update check reaches it unchanged.
// Start: mono UpdateServer.exe PORT FOLDER
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UpdateServer
{
	public class Server
	{
		private readonly TcpListener listener;
		private readonly string folder;

		public Server(int port, string folder)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			this.folder = folder;
		}

		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public void Start()
		{
			listener.Start();
			new Thread(Run) { IsBackground = true }.Start();
		}

		private void Run()
		{
			while (true) {
				using (TcpClient client = listener.AcceptTcpClient())
				using (NetworkStream stream = client.GetStream()) {
					StreamReader reader = new StreamReader(stream);
					string[] request = (reader.ReadLine() ?? "").Split(' ');
					while (!string.IsNullOrEmpty(reader.ReadLine())) {
					}

					//the path of "/path" as of "http://host/path"
					string path = request.Length < 2 ? "" : Uri.UnescapeDataString(new Uri(new Uri("http://localhost"), request[1]).AbsolutePath);
					string file = Path.Combine(folder, path.TrimStart('/'));
					bool found = File.Exists(file);
					byte[] body = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("Not Found");
					byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") +
						"\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
					stream.Write(head, 0, head.Length);
					stream.Write(body, 0, body.Length);
					Console.WriteLine(request[0] + " " + path + (found ? " 200" : " 404"));
				}
			}
		}

		public static void Main(string[] args)
		{
			Server server = new Server(int.Parse(args[0]), args[1]);
			server.Start();
			Console.WriteLine("Serving " + args[1] + " on http://127.0.0.1:" + server.Port + "/");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}

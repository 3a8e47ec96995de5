// Stand-in for the game's servers, on this machine only:
// - the game server on 127.0.0.1:8098: each connection gets the next client id and is sent "id:1";
//   each message received is printed; on "id:stop" it answers "stop" and closes that connection;
// - the resource server on http://localhost/ (port 80): serves res.assetbundle from its own folder.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class Server
{
    static int nextId;

    static void Main()
    {
        Console.OutputEncoding = new UTF8Encoding(false);
        TcpListener game = new TcpListener(IPAddress.Loopback, 8098);
        game.Start();
        Serve(new TcpListener(IPAddress.Loopback, 80));
        try { Serve(new TcpListener(IPAddress.IPv6Loopback, 80)); } catch (SocketException) { }
        Console.WriteLine("game server on 127.0.0.1:8098, resource server on http://localhost/");
        while (true)
        {
            TcpClient client = game.AcceptTcpClient();
            int id = Interlocked.Increment(ref nextId);
            new Thread(() => Talk(client, id)) { IsBackground = true }.Start();
        }
    }

    static void Talk(TcpClient client, int id)
    {
        using (client)
        {
            NetworkStream s = client.GetStream();
            Send(s, id + ":1");
            Console.WriteLine("client " + id + " connected");
            byte[] buf = new byte[1024];
            int n;
            try
            {
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    string msg = Encoding.UTF8.GetString(buf, 0, n);
                    Console.WriteLine("client " + id + ": " + msg);
                    if (msg.EndsWith(":stop")) { Send(s, "stop"); break; }
                }
            }
            catch (IOException) { }
            Console.WriteLine("client " + id + " closed");
        }
    }

    static void Send(NetworkStream s, string text)
    {
        byte[] data = Encoding.UTF8.GetBytes(text);
        s.Write(data, 0, data.Length);
    }

    static void Serve(TcpListener http)
    {
        http.Start();
        new Thread(() =>
        {
            while (true)
            {
                TcpClient c = http.AcceptTcpClient();
                new Thread(() => Answer(c)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    // a plain HTTP/1.0 answer: the file of that name beside this program, or 404
    static void Answer(TcpClient c)
    {
        using (c)
        {
            NetworkStream s = c.GetStream();
            StreamReader r = new StreamReader(s, Encoding.ASCII);
            string[] request = (r.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(r.ReadLine())) { }
            string name = request.Length > 1 ? Path.GetFileName(Uri.UnescapeDataString(request[1])) : "";
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            byte[] body = name.Length > 0 && File.Exists(file) ? File.ReadAllBytes(file) : null;
            Console.WriteLine("GET " + (request.Length > 1 ? request[1] : "") + (body == null ? " 404" : " 200"));
            string head = body == null ? "HTTP/1.0 404 Not Found\r\nContent-Length: 0\r\n\r\n"
                : "HTTP/1.0 200 OK\r\nContent-Type: application/octet-stream\r\nContent-Length: " + body.Length + "\r\n\r\n";
            byte[] h = Encoding.ASCII.GetBytes(head);
            s.Write(h, 0, h.Length);
            if (body != null) s.Write(body, 0, body.Length);
        }
    }
}

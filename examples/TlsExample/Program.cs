/*
 * Runs the same message exchange twice: once between contexts holding certificate chains, once
 * between anonymous contexts. Main creates a per-process temporary directory, has openssl make a
 * self-signed root there, and Party issues and loads a server and a client certificate signed by
 * that root. Talk sends one message each way over loopback on a fresh listener, prints what each
 * side sees of its peer and destroys both contexts. The directory must exist before any openssl
 * call, since every call runs inside it, and Main deletes it on every path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using BusinessObjects.ThirdParty.BELRALIN.FSSL;
using BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa;
using BusinessObjects.ThirdParty.BELRALIN.FSSL_OCI;

// A TLS server and client on 127.0.0.1: first with certificate chains made here by the openssl
// command (a root that signs a server and a client certificate), then anonymously.
class Program
{
    // Trusts a chain whose last certificate the root signed.
    class RootDecider : TrustDecider
    {
        readonly Certificate root;
        public RootDecider(Certificate root) { this.root = root; }
        /// <summary>
        /// Only the last certificate is checked; in chains as Party builds them, {certificate,
        /// root}, that is the self-signed root, which is signed by itself.
        /// </summary>
        public bool is_trusted(Certificate[] chain) { return chain[chain.Length - 1].is_signed_by(root); }
    }

    /// <summary>
    /// The process id in the name keeps concurrent runs from sharing files.
    /// </summary>
    static string dir = Path.Combine(Path.GetTempPath(), "TlsExample" + Process.GetCurrentProcess().Id);

    static void OpenSsl(string args)
    {
        var p = Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
        // Standard error is read to its end before waiting, so the child cannot block on a full
        // pipe; its text is discarded.
        p.StandardError.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new Exception("openssl " + args + " failed");
    }

    static ContextData Party(FSSLImpl impl, int id, string name, Certificate root)
    {
        // The key is encrypted with the passphrase given to -passout, which must equal the bytes
        // passed to createContextData below.
        OpenSsl("req -newkey rsa:2048 -passout pass:secret -keyout " + name + ".key -subj /CN=" + name + " -out " + name + ".csr");
        // The context id becomes the certificate's serial, so server (1) and client (2) get
        // distinct serials; DER is the form the certificate is loaded from.
        OpenSsl("x509 -req -in " + name + ".csr -CA root.pem -CAkey root.key -set_serial " + id + " -days 1 -outform DER -out " + name + ".der");
        Certificate cert = impl.createCertificate(File.ReadAllBytes(Path.Combine(dir, name + ".der")), null);
        // Leaf first and root last, the order RootDecider relies on; the key goes in as the raw
        // file contents.
        return impl.createContextData(id, new[] { cert, root }, File.ReadAllBytes(Path.Combine(dir, name + ".key")),
            Encoding.ASCII.GetBytes("secret"), new RootDecider(root), new[] { FSSL.ECDHE_RSA_WITH_AES_128_GCM_SHA256 }, null);
    }

    static void Show(string side, ISSLSocket s)
    {
        Console.WriteLine("{0}: {1} -> {2}", side, s.LocalEndPoint, s.RemoteEndPoint);
        Certificate[] chain = s.getPeerCertificateChain();
        // A null chain is reported as no peer certificate.
        if (chain == null) Console.WriteLine("{0}: the peer sent no certificate", side);
        else foreach (Certificate c in chain) Console.WriteLine("{0}: peer chain: {1}", side, new X509Certificate2(c.cert_data()).Subject);
    }

    static void Talk(ContextData server, ContextData client, int cipher)
    {
        Console.WriteLine("cipher: {0}", CipherUtil.cipherToString(cipher));
        var listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // Port 0 lets the system pick a free port; a backlog of one is enough for the single
        // client.
        listener.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        listener.Listen(1);
        var serverSide = new Thread(() =>
        {
            ISSLSocket s = server.accept(listener.Accept());
            var buf = new byte[100];
            // One Receive into 100 bytes; the 13-byte greeting fits.
            int n = s.Receive(buf, 0, buf.Length, SocketFlags.None);
            Console.WriteLine("server got: " + Encoding.UTF8.GetString(buf, 0, n));
            Show("server", s);
            byte[] reply = Encoding.UTF8.GetBytes("hello, client");
            s.Send(reply, 0, reply.Length, SocketFlags.None);
            s.Close();
        });
        // The listener is already listening, so the client's Connect does not depend on when this
        // thread runs.
        serverSide.Start();
        var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        socket.Connect(listener.LocalEndPoint);
        ISSLSocket c = client.connect(socket);
        c.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, 1);
        byte[] hello = Encoding.UTF8.GetBytes("hello, server");
        c.Send(hello, 0, hello.Length, SocketFlags.None);
        var answer = new byte[100];
        int m = c.Receive(answer, 0, answer.Length, SocketFlags.None);
        Console.WriteLine("client got: " + Encoding.UTF8.GetString(answer, 0, m));
        // Joining first ensures the server thread has closed its socket before the contexts are
        // destroyed.
        serverSide.Join();
        Show("client", c);
        c.Close();
        listener.Close();
        server.destroy();
        client.destroy();
        Console.WriteLine("contexts {0} and {1} destroyed: {2}", server.id(), client.id(), server.destroyed() && client.destroyed());
    }

    static void Main()
    {
        Directory.CreateDirectory(dir);
        try
        {
            FSSLImpl impl = new RSAFSSLImpl();
            // -nodes leaves the root key unencrypted, so the later signing calls need no
            // passphrase for it.
            OpenSsl("req -x509 -newkey rsa:2048 -nodes -keyout root.key -subj /CN=Example-Root -days 1 -out root.pem");
            OpenSsl("x509 -in root.pem -outform DER -out root.der");
            Certificate root = impl.createCertificate(File.ReadAllBytes(Path.Combine(dir, "root.der")), null);
            Console.WriteLine("== with certificates");
            // Arguments run left to right, so the server's files and certificate are made before
            // the client's.
            Talk(Party(impl, 1, "server", root), Party(impl, 2, "client", root), FSSL.ECDHE_RSA_WITH_AES_128_GCM_SHA256);
            Console.WriteLine("== anonymous");
            int[] adh = { FSSL.DH_anon_WITH_AES_128_GCM_SHA256 };
            // The anonymous contexts, ids 3 and 4, get no chain or trust decider, only the one
            // anonymous cipher.
            Talk(impl.createAnonContextData(3, adh, null), impl.createAnonContextData(4, adh, null), adh[0]);
        }
        finally
        {
            // Deletes the directory with all generated keys and certificates, even when an openssl
            // call threw.
            Directory.Delete(dir, true);
        }
    }
}

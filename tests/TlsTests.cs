/*
 * Tests the RSA secure-socket layer with a certificate pair and key read from the output folder.
 * Contexts built from the static Impl are paired through Handshake, which accepts and connects
 * over loopback on two long-running tasks and returns both tasks, faulted or not, for the test to
 * inspect. Successful ends swap short ASCII messages and report their peer chains. The remaining
 * tests cover anonymous suites, a refused chain, reset connections and a destroyed context. Each
 * test closes its sockets before destroying its contexts and gives each context its own numeric
 * id.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BusinessObjects.ThirdParty.BELRALIN.FSSL;
using BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa;
using BusinessObjects.ThirdParty.BELRALIN.FSSL_OCI;
using BusinessObjects.ThirdParty.OMG.CORBA;
using Xunit;

namespace DataConverter.Tests
{
    // Part 002: tests/data/rsa holds a root certificate and a leaf it signed, with the leaf's key
    // (PEM, passphrase "secret"); both ends of a handshake use the leaf.
    public class TlsTests
    {
        /// <summary>
        /// One implementation object shared by every test; it creates all certificates and
        /// contexts.
        /// </summary>
        static readonly FSSLImpl Impl = new RSAFSSLImpl();

        static byte[] Data(string name)
        {
            // Reads from the data/rsa folder under the test's base directory, so the files must be
            // copied beside the test assembly.
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "rsa", name));
        }

        static Certificate Cert(string name) { return Impl.createCertificate(Data(name), null); }

        class SignedBy : TrustDecider
        {
            readonly Certificate issuer;
            public SignedBy(Certificate issuer) { this.issuer = issuer; }
            /// <summary>
            /// Trusts a chain only when its last certificate was signed by the given issuer, so the
            /// chain needs at least one entry. With the root as issuer, the root at the end of the
            /// leaf-then-root chain must be signed by itself; with the leaf as issuer it fails, as
            /// the test below asserts.
            /// </summary>
            public bool is_trusted(Certificate[] chain) { return chain[chain.Length - 1].is_signed_by(issuer); }
        }

        static ContextData Context(int id, Certificate trusted)
        {
            // Every context presents the leaf followed by the root, decrypts the leaf key with the
            // passphrase and offers a single AES-GCM RSA suite.
            return Impl.createContextData(id, new[] { Cert("leaf.der"), Cert("root.der") }, Data("leaf.key"),
                Encoding.ASCII.GetBytes("secret"), new SignedBy(trusted), new[] { FSSL.RSA_WITH_AES_128_GCM_SHA256 }, null);
        }

        // Accepts and connects over loopback at once, each on its own thread; fails the test if either
        // end hangs.
        static Task<ISSLSocket>[] Handshake(ContextData server, ContextData client)
        {
            // Port 0 lets the system pick a free port, read back through LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var accepted = Task.Factory.StartNew(() => server.accept(listener.AcceptSocket()), TaskCreationOptions.LongRunning);
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Connect completes against the listener's backlog even before AcceptSocket runs, so
            // this blocking call cannot wait on the server task.
            socket.Connect(listener.LocalEndpoint);
            var connected = Task.Factory.StartNew(() => client.connect(socket), TaskCreationOptions.LongRunning);
            // The empty continuation never faults, so Wait does not throw when a handshake fails;
            // only a hang past ten seconds fails here.
            Assert.True(Task.WhenAll(accepted, connected).ContinueWith(t => { }).Wait(10000));
            // Stopping the listener leaves the sockets it has already accepted open.
            listener.Stop();
            return new[] { accepted, connected };
        }

        static void Exchange(ISSLSocket from, ISSLSocket to, string text)
        {
            // The texts are far shorter than the 64-byte buffer, and a single Receive is expected
            // to return the whole message.
            byte[] sent = Encoding.ASCII.GetBytes(text), got = new byte[64];
            Assert.Equal(sent.Length, from.Send(sent, 0, sent.Length, SocketFlags.None));
            Assert.Equal(text, Encoding.ASCII.GetString(got, 0, to.Receive(got, 0, got.Length, SocketFlags.None)));
        }

        [Fact]
        public void CertificateKeepsItsDerAndKnowsItsIssuer()
        {
            Certificate leaf = Cert("leaf.der"), root = Cert("root.der");
            Assert.Equal(Data("leaf.der"), leaf.cert_data());
            Assert.True(leaf.is_signed_by(root));
            // The relation is one-way: the root signed the leaf, not the other way round.
            Assert.False(root.is_signed_by(leaf));
        }

        [Fact]
        public void CipherCodesHaveNamesAndOnlyAdhListsAreAnonymous()
        {
            Assert.Equal("ADH-AES128-SHA", CipherUtil.cipherToString(FSSL.DH_anon_WITH_AES_128_CBC_SHA));
            // An unknown code such as 0 has no name.
            Assert.Null(CipherUtil.cipherToString(0));
            Assert.True(CipherUtil.anonCiphers(FSSL.ADH_ciphers));
            // A list counts as anonymous only when every suite in it is anonymous; one RSA suite
            // among them is enough to make the answer false.
            Assert.False(CipherUtil.anonCiphers(new[] { FSSL.DH_anon_WITH_AES_128_CBC_SHA, FSSL.RSA_WITH_AES_128_CBC_SHA }));
        }

        [Fact]
        public void TrustedChainsShakeHandsAndExchangeMessages()
        {
            Certificate root = Cert("root.der");
            // Both ends trust the root, and each presents the leaf chain, so each accepts the
            // other.
            ContextData server = Context(1, root), client = Context(2, root);
            Task<ISSLSocket>[] ends = Handshake(server, client);
            ISSLSocket s = ends[0].Result, c = ends[1].Result;
            Exchange(c, s, "ping");
            Exchange(s, c, "pong");
            foreach (ISSLSocket end in new[] { s, c })
            {
                // Each end sees the peer's chain in the order it was sent, leaf first and then
                // root.
                Certificate[] chain = end.getPeerCertificateChain();
                Assert.Equal(2, chain.Length);
                Assert.Equal(Data("leaf.der"), chain[0].cert_data());
                Assert.Equal(Data("root.der"), chain[1].cert_data());
            }
            s.Close();
            c.Close();
            server.destroy();
            client.destroy();
            Assert.True(server.destroyed() && client.destroyed());
        }

        [Fact]
        public void AnonymousContextsShakeHandsWithoutCertificates()
        {
            // No certificates, key or trust decider are given; the anonymous suites need none.
            ContextData server = Impl.createAnonContextData(3, FSSL.ADH_ciphers, null);
            ContextData client = Impl.createAnonContextData(4, FSSL.ADH_ciphers, null);
            Task<ISSLSocket>[] ends = Handshake(server, client);
            ISSLSocket s = ends[0].Result, c = ends[1].Result;
            Exchange(c, s, "ping");
            Exchange(s, c, "pong");
            // An anonymous handshake leaves the peer chain null.
            Assert.Null(c.getPeerCertificateChain());
            s.Close();
            c.Close();
            server.destroy();
            client.destroy();
        }

        [Fact]
        public void UntrustedChainIsRefusedOnBothEnds()
        {
            // The client trusts only what the leaf signed, and the server's chain ends in the root.
            ContextData server = Context(5, Cert("root.der")), client = Context(6, Cert("leaf.der"));
            // The server trusts the root, but the client's issuer is the leaf, which did not sign
            // the root; both tasks are still expected to fault with NO_PERMISSION.
            foreach (Task<ISSLSocket> end in Handshake(server, client))
                Assert.IsType<NO_PERMISSION>(end.Exception.InnerException);
            server.destroy();
            client.destroy();
        }

        static void Reset(Socket socket)
        {
            // Zero-timeout linger makes Close reset the connection instead of shutting it down in
            // order.
            socket.LingerState = new LingerOption(true, 0);
            socket.Close();
        }

        [Fact]
        public void APeerThatResetsTheConnectionFailsTheHandshakeOnEitherEnd()
        {
            ContextData context = Context(8, Cert("root.der"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect(listener.LocalEndpoint);
            // Resetting the accepted end leaves the client connected to a peer that is already
            // gone.
            Reset(listener.AcceptSocket());
            var peer = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            peer.Connect(listener.LocalEndpoint);
            Socket server = listener.AcceptSocket();
            // Here the connecting side is reset, so the server socket's peer is gone before accept
            // starts.
            Reset(peer);
            listener.Stop();
            var ends = new[] {
                Task.Factory.StartNew(() => context.connect(client), TaskCreationOptions.LongRunning),
                Task.Factory.StartNew(() => context.accept(server), TaskCreationOptions.LongRunning) };
            // One context plays both roles, and both tasks are expected to fault rather than hang.
            Assert.True(Task.WhenAll(ends).ContinueWith(t => { }).Wait(10000));
            foreach (Task<ISSLSocket> end in ends)
                Assert.IsType<NO_PERMISSION>(end.Exception.InnerException);
            context.destroy();
        }

        [Fact]
        public void DestroyedContextRefusesWithNoResources()
        {
            ContextData context = Context(7, Cert("root.der"));
            context.destroy();
            Assert.True(context.destroyed());
            // Null sockets are passed, so NO_RESOURCES must be raised before the socket is used at
            // all.
            Assert.Throws<NO_RESOURCES>(() => context.connect(null));
            Assert.Throws<NO_RESOURCES>(() => context.accept(null));
        }
    }
}

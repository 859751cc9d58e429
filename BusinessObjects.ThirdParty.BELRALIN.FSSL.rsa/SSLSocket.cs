/*
 * Runs one TLS session over a .NET Socket, using a native context and a trust decider supplied by
 * the caller. connect or accept builds the session and runs the handshake with the decider placed
 * on ThreadContext, where verifyCallback reads it; m_ssl is set only after a handshake that does
 * not throw, and Receive, Send and the peer chain read need it. Close closes the socket and frees
 * the session. connect, accept, Receive, Send, Close and getPeerCertificateChain lock this object,
 * so they run one at a time per socket.
 */
using System.Net.Sockets;
using System.Net;
using System.Runtime.InteropServices;

namespace BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa {
    public class SSLSocket : global::BusinessObjects.ThirdParty.BELRALIN.FSSL.ISSLSocket {
    /// <summary>
    /// Borrowed from the caller; Close frees only the session, never this context.
    /// </summary>
    private unsafe void* m_ctx;
    /// <summary>
    /// Null until a handshake completes and again after Close; Receive and Send throw NO_RESOURCES
    /// while it is null.
    /// </summary>
    private unsafe void* m_ssl;
    private System.Net.Sockets.Socket m_socket;
    private global::BusinessObjects.ThirdParty.BELRALIN.FSSL.TrustDecider m_decider;
    /// <summary>
    /// A null ctx is accepted here and reported as NO_RESOURCES by connect or accept.
    /// </summary>
    public unsafe SSLSocket(System.Net.Sockets.Socket socket, global::ssl_ctx_st* ctx, global::BusinessObjects.ThirdParty.BELRALIN.FSSL.TrustDecider decider) {
        m_ctx = ctx;
        m_socket = socket;
        m_decider = decider;
    }
    //
    public virtual unsafe void connect() {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_ctx == null) {
                throw new global::BusinessObjects.ThirdParty.OMG.CORBA.NO_RESOURCES();
            }
            global::BusinessObjects.ThirdParty.BELRALIN.FSSL.ThreadContext threadContext = global::BusinessObjects.ThirdParty.BELRALIN.FSSL.ThreadContext.instance();
            // Must come before SSL_connect, because verifyCallback reads the decider from
            // ThreadContext during the handshake.
            threadContext.setTrustDecider(m_decider);
            ssl_st* ssl = (ssl_st*)Module.SSLC_new(m_ctx);
            if (ssl == null) {
                throw new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.InternalError();
            }

            // The Handle is narrowed to int because SSL_set_fd takes a descriptor; on Linux the
            // Handle is the socket's descriptor.
            Module.SSL_set_fd(ssl, (int)m_socket.Handle);
            // Client role, so SSL_is_server is 0 and the peer chain count adds no slot for the
            // leaf.
            Module.SSL_set_connect_state(ssl);
            int ret = 0;
            while (true) {
                ret = Module.SSL_connect(ssl);
                // Codes 2 and 3 retry the handshake in a tight loop with no limit. Code 1, and code 5
                // when the connection failed under it, free the session and fail as NO_PERMISSION.
                // Any other code, success included, leaves the loop and keeps the session.
                switch (Module.SSL_get_error(ssl, ret)) {
                    case 2:
                    case 3:
                        continue; // try again
                    case 1:
                    case 5:
                        if (ssl != null) {
                            Module.SSL_free(ssl);
                        }
                        throw new global::BusinessObjects.ThirdParty.OMG.CORBA.NO_PERMISSION();
                }
                break;
            }
            threadContext.setTrustDecider(null);
            // Stored last, so Receive and Send see null until the handshake loop has finished.
            m_ssl = ssl;
        } finally {
            System.Threading.Monitor.Exit(this);
        }
    }
    //
    public virtual unsafe void accept() {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_ctx == null) {
                throw new global::BusinessObjects.ThirdParty.OMG.CORBA.NO_RESOURCES();
            }
            global::BusinessObjects.ThirdParty.BELRALIN.FSSL.ThreadContext threadContext = global::BusinessObjects.ThirdParty.BELRALIN.FSSL.ThreadContext.instance();
            threadContext.setTrustDecider(m_decider);
            ssl_st* ssl = (ssl_st*)Module.SSLC_new(m_ctx);
            if (ssl == null) {
                throw new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.InternalError();
            }

            Module.SSL_set_fd(ssl, (int)m_socket.Handle);
            // Server role, so SSL_is_server is 1 and the client's own certificate becomes item 0
            // of the peer chain.
            Module.SSL_set_accept_state(ssl);
            int ret = 0;
            while (true)
            {
                ret = Module.SSL_accept(ssl);
                // The same codes as in connect choose between retrying, failing with NO_PERMISSION
                // and keeping the session.
                switch (Module.SSL_get_error(ssl, ret)) {
                    case 2:
                    case 3:
                        continue; // try again
                    case 1:
                    case 5:
                        if (ssl != null) {
                            Module.SSL_free(ssl);
                        }
                        throw new global::BusinessObjects.ThirdParty.OMG.CORBA.NO_PERMISSION();
                }
                break;
            }
            threadContext.setTrustDecider(null);
            m_ssl = ssl;
        } finally {
            System.Threading.Monitor.Exit(this);
        }
    }
    //
    public unsafe virtual int Receive(byte[] buffer, int offset, int size, global::System.Net.Sockets.SocketFlags socketFlags) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_ssl == null) {
                throw new global::BusinessObjects.ThirdParty.OMG.CORBA.NO_RESOURCES();
            }
            // Pinning stops buffer from moving while SSL_read writes into it; the handle is
            // released right after the call.
            System.Runtime.InteropServices.GCHandle gchBytes = global::System.Runtime.InteropServices.GCHandle.Alloc(buffer, System.Runtime.InteropServices.GCHandleType.Pinned);
            // Data lands from buffer[offset]: with a 1024-byte buffer, offset 100 and size 924 it
            // fills buffer[100] to buffer[1023], so offset plus size must not exceed the length.
            System.IntPtr arrayAddr = System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement(buffer, offset);
            // The raw SSL_read result is returned, a positive byte count or 0 or less, with no
            // SSL_get_error lookup.
            int ret = Module.SSL_read((ssl_st*) m_ssl, (sbyte*)arrayAddr, size);
            if (gchBytes.IsAllocated) {
                gchBytes.Free();
            }
            return ret;
        } finally {
            System.Threading.Monitor.Exit(this);
        }
    }
    //
    public unsafe virtual int Send(byte[] buffer, int offset, int size, global::System.Net.Sockets.SocketFlags socketFlags) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_ssl == null) {
                throw new global::BusinessObjects.ThirdParty.OMG.CORBA.NO_RESOURCES();
            }
            System.Runtime.InteropServices.GCHandle gchBytes = System.Runtime.InteropServices.GCHandle.Alloc(buffer, System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr arrayAddr = System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement(buffer, offset);
            // Returns the raw SSL_write result as Receive does, with the buffer pinned for the
            // same reason.
            int ret = Module.SSL_write((ssl_st*)m_ssl, (sbyte*)arrayAddr, size);
            if (gchBytes.IsAllocated) {
                gchBytes.Free();
            }
            return ret;
        } finally {
            System.Threading.Monitor.Exit(this);
        }
    }
    //
    public unsafe virtual void Close() {
        System.Threading.Monitor.Enter(this);
        try {
            // The socket closes before the session is freed, and m_ssl is reset so a second Close
            // does not free it again.
            m_socket.Close();
            if (m_ssl != null) {
                Module.SSL_free((ssl_st*)m_ssl);
                m_ssl = null;
            }
        } finally {
            System.Threading.Monitor.Exit(this);
        }
    }
    //
    // Forward the call to the underlying socket
    //
    public virtual global::System.Net.EndPoint RemoteEndPoint {
        get {
            return m_socket.RemoteEndPoint;
        }
    }
    public virtual global::System.Net.EndPoint LocalEndPoint {
        get {
            return m_socket.LocalEndPoint;
        }
    }
    //
    public unsafe virtual global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate[] getPeerCertificateChain() {
        System.Threading.Monitor.Enter(this);
        try {
            // With no peer chain the method returns null, not an empty array.
            if (Module.SSL_get_peer_cert_chain((ssl_st*)m_ssl) != null) {
                // On the server side this count includes the client's own certificate, which the
                // stack leaves out.
                int num = Module.SSL_get_peer_cert_chain_count((ssl_st*) m_ssl);
                global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate[] chain = new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate[num];
                int i;
                void* _cert;
                for (i = 0; i < num; i ++) {
                	_cert = Module.SSL_get_peer_cert_chain_item((ssl_st*)m_ssl, i);
                	if (_cert == null) {
					    throw new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.InternalError();
					}
                    // Each entry is copied into its own DER-backed certificate, so the array stays
                    // usable after Close frees the session.
                    chain[i] = new RSA_Certificate_impl(_cert);
                }
                return chain;
            }
            return null;
        } finally {
            System.Threading.Monitor.Exit(this);
        }
    }
    //
    public virtual int getPeerCipher() {
        return 0;
    }

    //
    // Forward the call to the underlying socket
    //
	public virtual void SetSocketOption(global::System.Net.Sockets.SocketOptionLevel optionLevel, global::System.Net.Sockets.SocketOptionName optionName, int optionValue) {
		m_socket.SetSocketOption(optionLevel, optionName, optionValue);
    }
} // BELRALIN.FSSL.rsa.SSLSocket
} // BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa

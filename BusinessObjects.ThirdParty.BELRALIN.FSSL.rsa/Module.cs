/*
 * Declares native OpenSSL calls, many imported from libssl.so.3 and libcrypto.so.3 under other
 * managed names, plus managed helpers for peer certificate chains and verification. SSLSocket
 * drives the session calls: SSL_new on a context, SSL_set_fd, the connect or accept handshake,
 * then SSL_read and SSL_write. A context that registers certVerifyCallback sends each handshake's
 * chain through verifyChain, which copies the peer's untrusted stack into an array for
 * verifyCallback. That checks each signature against the next certificate and then asks
 * ThreadContext's trust decider, which must be set before the handshake starts, as SSLSocket does.
 */
using System.Runtime.CompilerServices;
using System.Security;
internal class Module {

/// <summary>
/// X509_get0_pubkey returns the key still owned by the certificate, or null when it cannot be
/// decoded, so callers such as is_signed_by must not free it.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3", EntryPoint = "X509_get0_pubkey")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* getPublicKey(void* p0);

/// <summary>
/// Forwards to d2i_X509 with the length widened to long; with a null first argument it allocates a
/// new certificate, advances *p1 past the parsed bytes and returns null on bad input.
/// </summary>
public static unsafe void* SSLCERT_from_binary(void** p0, byte** p1, int p2) { return d2i_X509(p0, p1, p2); }

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void delete(void* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* @new(uint p0);

/// <summary>
/// i2d_X509 with a null output pointer only returns the DER length; with a buffer it writes there
/// and advances *p1, so toBinary calls it twice, first to size and then to fill.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3", EntryPoint = "i2d_X509")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSLCERT_to_binary(void* p0, byte** p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSLCERT_free(void* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe sbyte* SSLCERT_NAME_oneline(void* p0, sbyte* p1, int p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* SSLCERT_get_issuer_name(void* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* SSLCERT_get_subject_name(void* p0);

/// <summary>
/// X509_verify returns 1 when p1 verifies the certificate's signature, 0 when it does not, and a
/// negative value on error; is_signed_by treats anything below 1 as unsigned.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3", EntryPoint = "X509_verify")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSLCERT_verify(void* p0, evp_pkey_st* p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe uint strlen(sbyte* p0);

/// <summary>
/// TLS_method gives the version-flexible method that SSL_CTX_new takes to build a context.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "TLS_method")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* defaultMethod();

[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_CTX_free")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_CTX_free(ssl_ctx_st* p0);

/// <summary>
/// A null callback changes only the verify mode; a callback set through
/// SSL_CTX_set_cert_verify_callback still replaces OpenSSL's own chain check.
/// </summary>
public static unsafe void SSL_CTX_set_verify_mode(ssl_ctx_st* p0, int p1) { SSL_CTX_set_verify(p0, p1, null); }

/// <summary>
/// Sets the id context of p2 bytes from p1 for sessions the context caches; returns 1 on success
/// and 0 when the length is too long.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_CTX_set_session_id_context")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_set_session_id_context(ssl_ctx_st* p0, byte* p1, uint p2);

/// <summary>
/// Returns 1 when the context's private key matches its certificate, so it belongs after both are
/// loaded.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_CTX_check_private_key")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_check_private_key(ssl_ctx_st* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe sbyte* ERR_reason_error_string(uint p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern uint ERR_get_error();

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_use_RSAPrivateKey_file(ssl_ctx_st* p0, sbyte* p1, int p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_add_client_CA(ssl_ctx_st* p0, void* p1);

/// <summary>
/// p1 is a native certificate such as SSLCERT_from_binary returns; the result is 1 on success and 0
/// on failure.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_CTX_use_certificate")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_use_certificate(ssl_ctx_st* p0, void* p1);

/// <summary>
/// Frees a key such as PEM_read_bio_RSAPrivateKey returns; a null pointer is ignored.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3", EntryPoint = "RSA_free")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void RSA_free(rsa_st* p0);

/// <summary>
/// Widens p2 to the long the native call takes and casts the long result back to int; the (long)
/// cast makes overload resolution pick the private extern rather than this method.
/// </summary>
public static unsafe int SSL_CTX_ctrl(ssl_ctx_st* p0, int p1, int p2, sbyte* p3) { return (int)SSL_CTX_ctrl(p0, p1, (long)p2, p3); }

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_set_options(ssl_ctx_st* p0, int p1);

/// <summary>
/// Takes a NUL-terminated, colon-separated list of cipher names like those CipherUtil gives;
/// returns 1 if at least one cipher was selected and 0 otherwise.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_CTX_set_cipher_list")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_set_cipher_list(ssl_ctx_st* p0, sbyte* p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_CTX_set_read_ahead(ssl_ctx_st* p0, int p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern int __CxxQueryExceptionSize();

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int __CxxDetectRethrow(void* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe r_res_item_st* SSLC_get_default_resource_list();

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSLC_library_new(r_res_item_st* p0, int p1, r_lib_ctx_st** p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe bio_st* BIO_new_fp(_iobuf* p0, int p1);

/// <summary>
/// SSL_new builds a session from the given context and returns null on failure, which connect and
/// accept turn into InternalError.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_new")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* SSLC_new(void* p0);

/// <summary>
/// SSLSocket calls this on a failed handshake and in Close, which clears m_ssl afterwards so the
/// session is not freed twice.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_free")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_free(ssl_st* p0);

/// <summary>
/// p1 must be the return value of the call just made on p0, read before any other OpenSSL call on
/// the thread, since the answer also depends on the thread's error queue; 2 and 3 are
/// SSL_ERROR_WANT_READ and SSL_ERROR_WANT_WRITE.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_get_error")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_get_error(ssl_st* p0, int p1);

/// <summary>
/// Runs the client handshake, returning 1 on success and 0 or less otherwise; a registered
/// certVerifyCallback runs inside this call.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_connect")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_connect(ssl_st* p0);

/// <summary>
/// Puts the session in the client role before SSL_connect.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_set_connect_state")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_set_connect_state(ssl_st* p0);

/// <summary>
/// Binds the session to a socket descriptor and returns 1 on success.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_set_fd")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_set_fd(ssl_st* p0, int p1);

/// <summary>
/// Server side of the handshake, with the same return rule as SSL_connect.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_accept")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_accept(ssl_st* p0);

/// <summary>
/// Puts the session in the server role, so SSL_is_server reports 1 and the chain helpers place the
/// client's own certificate first.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_set_accept_state")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_set_accept_state(ssl_st* p0);

/// <summary>
/// Reads up to p2 decrypted bytes into p1 and returns the count, or 0 or less on failure or close;
/// p1 must stay fixed for the call, which is why Receive pins its buffer.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_read")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_read(ssl_st* p0, sbyte* p1, int p2);

/// <summary>
/// Writes p2 bytes from p1 and returns the count written, or 0 or less on failure; Send pins its
/// buffer for the same reason.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_write")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_write(ssl_st* p0, sbyte* p1, int p2);

// On a server OpenSSL keeps the client's own certificate out of the chain; here it comes first.
public static unsafe void* SSL_get_peer_cert_chain_item(ssl_st* p0, int p1) { int server = SSL_is_server(p0); return p1 < server ? SSL_get0_peer_certificate(p0) : OPENSSL_sk_value(SSL_get_peer_cert_chain(p0), p1 - server); }

/// <summary>
/// On a server the client's leaf is not in the stack, so SSL_is_server adds one slot: a client
/// sending its certificate and one intermediate leaves one stack entry, the count is 2, item 0 is
/// the leaf and item 1 is stack entry 0. OPENSSL_sk_num gives -1 for a null stack, so callers check
/// the chain first, as getPeerCertificateChain does.
/// </summary>
public static unsafe int SSL_get_peer_cert_chain_count(ssl_st* ssl) { return OPENSSL_sk_num(SSL_get_peer_cert_chain(ssl)) + SSL_is_server(ssl); }

/// <summary>
/// The stack belongs to the session and must not be freed; it is null when the peer sent no
/// certificate.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3", EntryPoint = "SSL_get_peer_cert_chain")]
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe stack_st* SSL_get_peer_cert_chain(ssl_st* ssl);

// we can not find the private function SSLC_verify_callback, so 
// we have to include it here.
public static unsafe int verifyCallback(
	  ssl_st* ssl,
	  void** i_chain,
	  int num,
	  sbyte* arg,
	  int* verify_result)
{
    int index;
    // Each entry becomes an RSA_Certificate_impl that re-encodes the native certificate to DER and
    // parses its own copy, so the array no longer depends on the borrowed pointers.
    global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate[]  chain = new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate[num];
    int i;
            
    for (i = 0; i < num; i ++) {
        // Each slot of i_chain holds one pointer, of the process's pointer size.
        chain[i] = new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa.RSA_Certificate_impl(i_chain[i]);
    }

    // Walks from the last certificate down, each one needing the signature of the one after it:
    // with num 3 it checks chain[1] against chain[2], then chain[0] against chain[1], and one
    // failure returns 0 before the decider is asked. With num 0 or 1 the loop does not run, and
    // the last certificate's own signature is not checked here.
    index = num - 1;
    while (index > 0) {
        int next = index - 1;
        if (! chain[next].is_signed_by(chain[index])) {
            return 0;
        }
        index = next;
    }
    // The decider judges the whole chain; SSLSocket places its decider on ThreadContext before the
    // handshake that triggers this and clears it afterwards.
    bool trusted = global::BusinessObjects.ThirdParty.BELRALIN.FSSL.ThreadContext.instance().getTrustDecider().is_trusted(chain);
    // A certificate verify callback reports 1 as accepted and 0 as a failed verification.
    return (trusted ? 1 : 0);
}

// OpenSSL hands the chain the peer sent over in a store context; verifyCallback takes it as an array.
[global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
public unsafe delegate int CertVerifyCallback(void* store, void* arg);
/// <summary>
/// The static readonly field keeps the delegate alive for the life of the process, since OpenSSL
/// keeps only its function pointer once registered and a collected delegate could no longer be
/// called.
/// </summary>
public static readonly unsafe CertVerifyCallback certVerifyCallback = verifyChain;
private static unsafe int verifyChain(void* store, void* arg)
{
    // The untrusted stack holds the chain the peer sent; get0 leaves it owned by the store
    // context.
    stack_st* sk = X509_STORE_CTX_get0_untrusted(store);
    int num = OPENSSL_sk_num(sk);
    // The array lives on this call's stack and holds borrowed pointers, so verifyCallback copies
    // each certificate before this returns.
    void** chain = stackalloc void*[num];
    for (int i = 0; i < num; i ++) {
        chain[i] = OPENSSL_sk_value(sk, i);
    }
    int verify_result = 0;
    // OpenSSL keeps the session in the store context's extra data at the index
    // SSL_get_ex_data_X509_STORE_CTX_idx returns, which is how the callback finds the SSL it runs
    // for.
    ssl_st* ssl = (ssl_st*)X509_STORE_CTX_get_ex_data(store, SSL_get_ex_data_X509_STORE_CTX_idx());
    // arg is the pointer given at registration, passed on unchanged; verify_result starts at 0.
    return verifyCallback(ssl, chain, num, (sbyte*)arg, &verify_result);
}

/// <summary>
/// Takes a method such as defaultMethod returns and gives null on failure.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
public static extern unsafe ssl_ctx_st* SSL_CTX_new(void* p0);

/// <summary>
/// Installs an RSA key such as PEM_read_bio_RSAPrivateKey gives as the context's private key;
/// returns 1 on success.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
public static extern unsafe int SSL_CTX_use_RSAPrivateKey(ssl_ctx_st* p0, rsa_st* p1);

/// <summary>
/// p1 replaces OpenSSL's own chain verification for every session made from the context, and p2
/// comes back as the callback's second argument.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
public static extern unsafe void SSL_CTX_set_cert_verify_callback(ssl_ctx_st* p0, CertVerifyCallback p1, void* p2);

/// <summary>
/// Reached through SSL_CTX_set_verify_mode, which passes a null callback.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
private static extern unsafe void SSL_CTX_set_verify(ssl_ctx_st* p0, int p1, void* p2);

[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
private static extern unsafe long SSL_CTX_ctrl(ssl_ctx_st* p0, int p1, long p2, sbyte* p3);

/// <summary>
/// Returns 1 for a session in the server role and 0 for a client; the chain helpers use it as an
/// index offset.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
private static extern unsafe int SSL_is_server(ssl_st* p0);

/// <summary>
/// Returns the peer's own certificate without taking a reference, so it must not be freed; null
/// when the peer sent none.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
private static extern unsafe void* SSL_get0_peer_certificate(ssl_st* p0);

[global::System.Runtime.InteropServices.DllImport("libssl.so.3")]
private static extern int SSL_get_ex_data_X509_STORE_CTX_idx();

/// <summary>
/// Takes its length as long; SSLCERT_from_binary widens the int it receives.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
private static extern unsafe void* d2i_X509(void** p0, byte** p1, long p2);

/// <summary>
/// Makes a read-only BIO over p1 for p2 bytes, or up to the NUL when p2 is -1; the buffer is not
/// copied and must stay in place until BIO_free.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
public static extern unsafe bio_st* BIO_new_mem_buf(void* p0, int p1);

/// <summary>
/// Returns 1 on success and 0 on failure.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
public static extern unsafe int BIO_free(bio_st* p0);

/// <summary>
/// Reads a PEM RSA private key from the BIO and returns it, or null on failure; the key is freed
/// with RSA_free.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
public static extern unsafe rsa_st* PEM_read_bio_RSAPrivateKey(bio_st* p0, rsa_st** p1, void* p2, void* p3);

/// <summary>
/// Returns the process-wide default library context without adding a reference.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
public static extern unsafe void* OSSL_LIB_CTX_get0_global_default();

[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
private static extern unsafe stack_st* X509_STORE_CTX_get0_untrusted(void* p0);

[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
private static extern unsafe void* X509_STORE_CTX_get_ex_data(void* p0, int p1);

/// <summary>
/// Returns the entry count, or -1 for a null stack.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
private static extern unsafe int OPENSSL_sk_num(stack_st* p0);

/// <summary>
/// Returns entry p1, or null when p1 is out of range or the stack is null.
/// </summary>
[global::System.Runtime.InteropServices.DllImport("libcrypto.so.3")]
private static extern unsafe void* OPENSSL_sk_value(stack_st* p0, int p1);
}

using System.Runtime.CompilerServices;
using System.Security;
/// <summary>
/// Native entry points of the SSL library, the C runtime and the C++ exception helpers, bound as
/// unmanaged methods with security checks suppressed; every pointer passed in or returned belongs
/// to native code.
/// </summary>
internal class Module {

/// <summary>
/// Returns the public key of a native certificate; is_signed_by treats a null result as "not
/// signed".
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* getPublicKey(void* p0);

/// <summary>
/// Builds a native certificate from an encoded buffer of p2 bytes; the result must be released with
/// SSLCERT_free.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* SSLCERT_from_binary(void** p0, byte** p1, int p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void delete(void* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* @new(uint p0);

/// <summary>
/// Encodes a native certificate into *p1 and returns its byte count.
/// </summary>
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
/// A result of zero or less means the signature does not verify against the given key; is_signed_by
/// relies on that.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSLCERT_verify(void* p0, evp_pkey_st* p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe uint strlen(sbyte* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* defaultMethod();

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_CTX_free(ssl_ctx_st* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_CTX_set_verify_mode(ssl_ctx_st* p0, int p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_set_session_id_context(ssl_ctx_st* p0, byte* p1, uint p2);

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

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_use_certificate(ssl_ctx_st* p0, void* p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void RSA_free(rsa_st* p0);

/// <summary>
/// Generic context control call; the meaning of p2 and p3 depends on the command code p1.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_ctrl(ssl_ctx_st* p0, int p1, int p2, sbyte* p3);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_CTX_set_options(ssl_ctx_st* p0, int p1);

/// <summary>
/// Used to set the list of ciphers the context may negotiate.
/// </summary>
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

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* SSLC_new(void* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_free(ssl_st* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_get_error(ssl_st* p0, int p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_connect(ssl_st* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_set_connect_state(ssl_st* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_set_fd(ssl_st* p0, int p1);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_accept(ssl_st* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void SSL_set_accept_state(ssl_st* p0);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_read(ssl_st* p0, sbyte* p1, int p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_write(ssl_st* p0, sbyte* p1, int p2);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe void* SSL_get_peer_cert_chain_item(ssl_st* p0, int p1);

/// <summary>
/// The count bounds the indices passed to SSL_get_peer_cert_chain_item, from 0 to count minus 1.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
public static extern unsafe int SSL_get_peer_cert_chain_count(ssl_st* ssl);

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
    // Verification callback: the native layer hands over num raw certificate pointers, and the
    // return value is 1 to accept the chain or 0 to reject it; verify_result is not written.
    int index;
    global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate[]  chain = new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate[num];
    int i;
            
    for (i = 0; i < num; i ++) {
        // Each slot of i_chain is read as a 4-byte pointer, so this address arithmetic assumes a
        // 32-bit process; slot 2 lies at offset 8.
        chain[i] = new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa.RSA_Certificate_impl(*(int**)((int)(i_chain) + i * 4));
    }

    // Walks from the last certificate back to the first and requires each one to be signed by the
    // next; with num = 3 it checks 1 by 2, then 0 by 1. With num of 0 or 1 no signature is checked
    // and only the trust decider rules.
    index = num - 1;
    while (index > 0) {
        int next = index - 1;
        if (! chain[next].is_signed_by(chain[index])) {
            return 0;
        }
        index = next;
    }
    // The decider is read from the per-thread context, which connect() and accept() fill in before
    // starting the handshake. This callback therefore has to run on the thread that called them.
    bool trusted = global::BusinessObjects.ThirdParty.BELRALIN.FSSL.ThreadContext.instance().getTrustDecider().is_trusted(chain);
    return (trusted ? 1 : 0);
}
}

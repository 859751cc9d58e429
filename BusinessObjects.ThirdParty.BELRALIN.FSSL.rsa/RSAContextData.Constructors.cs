using System.Text;
using BusinessObjects.ThirdParty.BELRALIN.FSSL;

namespace BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa
{
//
// The other half of RSAContextData: the constructors, which build the native context that
// connect() and accept() hand to SSLSocket, and the destructor that __dtor stands for.
//
public partial class RSAContextData
{
  private const int SSL_VERIFY_PEER = 1;
  private const int SSL_VERIFY_FAIL_IF_NO_PEER_CERT = 2;
  private const int SSL_CTRL_CHAIN_CERT = 89;
  private const int SSL_CTRL_SET_DH_AUTO = 118;
  private const int SSL_CTRL_SET_MAX_PROTO_VERSION = 124;
  private const int TLS1_2_VERSION = 0x0303;

  //
  // chain[0] is this side's certificate, the rest its issuers; private_key is PEM text, opened
  // with passphrase when encrypted. The peer must send a chain, which Module.verifyCallback and
  // the decider judge.
  //
  unsafe public RSAContextData(int id, Certificate[] chain, byte[] private_key, byte[] passphrase,
                               TrustDecider decider, int[] ciphers, Logger logger)
    : this(id, ciphers, logger, "")
  {
    ssl_ctx_st* ctx = (ssl_ctx_st*)ctx_;
    bool ok = Module.SSL_CTX_use_certificate(ctx, ((RSA_Certificate_impl)chain[0])._OB_getX509()) > 0;
    for (int i = 1; ok && i < chain.Length; i++)
      ok = Module.SSL_CTX_ctrl(ctx, SSL_CTRL_CHAIN_CERT, 1, (sbyte*)((RSA_Certificate_impl)chain[i])._OB_getX509()) > 0;

    byte[] pass = new byte[(passphrase == null ? 0 : passphrase.Length) + 1];
    if (passphrase != null)
      passphrase.CopyTo(pass, 0);
    fixed (byte* key = private_key)
    fixed (byte* p = pass)
      {
        bio_st* bio = Module.BIO_new_mem_buf(key, private_key.Length);
        rsa_st* rsa = Module.PEM_read_bio_RSAPrivateKey(bio, null, null, p);
        Module.BIO_free(bio);
        ok = ok && rsa != null && Module.SSL_CTX_use_RSAPrivateKey(ctx, rsa) > 0
          && Module.SSL_CTX_check_private_key(ctx) > 0;
        if (rsa != null)
          Module.RSA_free(rsa);
      }
    if (!ok)
      {
        destroy();
        throw new InternalError();
      }
    Module.SSL_CTX_set_verify_mode(ctx, SSL_VERIFY_PEER | SSL_VERIFY_FAIL_IF_NO_PEER_CERT);
    Module.SSL_CTX_set_cert_verify_callback(ctx, Module.certVerifyCallback, null);
    Module.SSL_CTX_set_session_id_context(ctx, (byte*)&id, sizeof(int));
    m_decider = decider;
  }

  //
  // No certificates on either side; OpenSSL allows anonymous ciphers at security level 0 only.
  //
  public RSAContextData(int id, int[] ciphers, Logger logger)
    : this(id, ciphers, logger, ":@SECLEVEL=0")
  {
    m_decider = new NoChainTrusted();
  }

  unsafe private RSAContextData(int id, int[] ciphers, Logger logger, string cipherSuffix)
  {
    m_id = id;
    m_logger = logger;
    ssl_ctx_st* ctx = Module.SSL_CTX_new(Module.defaultMethod());
    ctx_ = ctx;
    // TLS 1.3 picks from its own ciphers and has no anonymous ones, so the list rules up to TLS 1.2.
    Module.SSL_CTX_ctrl(ctx, SSL_CTRL_SET_MAX_PROTO_VERSION, TLS1_2_VERSION, null);
    Module.SSL_CTX_ctrl(ctx, SSL_CTRL_SET_DH_AUTO, 1, null);
    string[] names = new string[ciphers.Length];
    for (int i = 0; i < ciphers.Length; i++)
      names[i] = CipherUtil.cipherToString(ciphers[i]);
    byte[] list = Encoding.ASCII.GetBytes(string.Join(":", names) + cipherSuffix + "\0");
    fixed (byte* l = list)
      if (Module.SSL_CTX_set_cipher_list(ctx, (sbyte*)l) == 0)
        {
          destroy();
          throw new InternalError();
        }
  }

  ~RSAContextData()
  {
    destroy();
  }

  //
  // An anonymous handshake offers no chain to judge; were one offered, it would not be trusted.
  //
  private class NoChainTrusted : TrustDecider
  {
    public bool is_trusted(Certificate[] chain)
    {
      return false;
    }
  }
}
}

/*
 * Factory for RSA context data and certificates. The constructor stores OpenSSL's global default
 * library context in lib_ctx, and each create method passes its arguments to a new object.
 */
using BusinessObjects.ThirdParty.BELRALIN.FSSL_OCI;
using BusinessObjects.ThirdParty.BELRALIN.FSSL;
using BusinessObjects.ThirdParty.OMG.CORBA;

namespace BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa
{
public class RSAFSSLImpl : FSSLImpl
{
  private unsafe void* lib_ctx;

  /// <summary>
  /// OpenSSL sets itself up; its contexts are made in its default library context.
  /// </summary>
  public unsafe RSAFSSLImpl()
  {
    lib_ctx = Module.OSSL_LIB_CTX_get0_global_default();
  }

  virtual public ContextData createContextData(
    int					id,
    Certificate[]			chain,
    byte[]				private_key,
    byte[]	passphrase,
    TrustDecider			decider,
    int[]					ciphers,
    Logger					logger)
  {
    return new RSAContextData(id, chain, private_key, passphrase, decider, ciphers, logger);
  }
    
  virtual public ContextData createAnonContextData(
    int id,
    int[] ciphers,
    Logger logger)
  {
    // This anonymous variant passes no certificate chain, private key, passphrase or trust
    // decider.
    return new RSAContextData(id, ciphers, logger);
  }

  virtual public Certificate createCertificate(byte[] oct, Logger logger)
  {
    // The logger argument is not passed to the certificate.
    return new RSA_Certificate_impl(oct);
  }
}
}

// Stands in for the FSSL contracts of the outside ORB's SSL plug-in that part 002 (rsa) implements
// and calls: certificates, trust deciders, the per-thread context, context data, SSL sockets, the
// logger, InternalError and the FSSL class with its cipher codes (the TLS cipher suite numbers).
using System.Net;
using System.Net.Sockets;

namespace BusinessObjects.ThirdParty.BELRALIN.FSSL
{
public interface Certificate
{
  byte[] cert_data();
  bool is_signed_by(Certificate cert);
}

public interface TrustDecider
{
  bool is_trusted(Certificate[] chain);
}

public interface Logger
{
}

public interface ISSLSocket
{
  void connect();
  void accept();
  int Receive(byte[] buffer, int offset, int size, SocketFlags socketFlags);
  int Send(byte[] buffer, int offset, int size, SocketFlags socketFlags);
  void Close();
  EndPoint RemoteEndPoint { get; }
  EndPoint LocalEndPoint { get; }
  Certificate[] getPeerCertificateChain();
  void SetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName, int optionValue);
}

public interface ContextData
{
  int id();
  ISSLSocket connect(Socket socket);
  ISSLSocket accept(Socket socket);
  Logger logger();
  void destroy();
  bool destroyed();
}

// The trust decider of the handshake running on the current thread.
public class ThreadContext
{
  [System.ThreadStatic] private static ThreadContext s_instance;
  private TrustDecider m_decider;

  public static ThreadContext instance()
  {
    if (s_instance == null)
      s_instance = new ThreadContext();
    return s_instance;
  }

  public TrustDecider getTrustDecider() { return m_decider; }

  public void setTrustDecider(TrustDecider decider) { m_decider = decider; }
}

public class InternalError : System.Exception
{
}

public class FSSL
{
  public const int RSA_WITH_AES_128_CBC_SHA = 0x002F;
  public const int RSA_WITH_AES_256_CBC_SHA = 0x0035;
  public const int RSA_WITH_AES_128_GCM_SHA256 = 0x009C;
  public const int RSA_WITH_AES_256_GCM_SHA384 = 0x009D;
  public const int DHE_RSA_WITH_AES_128_GCM_SHA256 = 0x009E;
  public const int ECDHE_RSA_WITH_AES_128_GCM_SHA256 = 0xC02F;
  public const int ECDHE_RSA_WITH_AES_256_GCM_SHA384 = 0xC030;
  public const int DH_anon_WITH_AES_128_CBC_SHA = 0x0034;
  public const int DH_anon_WITH_AES_256_CBC_SHA = 0x003A;
  public const int DH_anon_WITH_AES_128_GCM_SHA256 = 0x00A6;
  public const int DH_anon_WITH_AES_256_GCM_SHA384 = 0x00A7;

  public static int[] ADH_ciphers = {
    DH_anon_WITH_AES_128_CBC_SHA, DH_anon_WITH_AES_256_CBC_SHA,
    DH_anon_WITH_AES_128_GCM_SHA256, DH_anon_WITH_AES_256_GCM_SHA384 };
}
}

namespace BusinessObjects.ThirdParty.BELRALIN.FSSL_OCI
{
using BusinessObjects.ThirdParty.BELRALIN.FSSL;

// The SSL plug-in's factory of contexts and certificates.
public interface FSSLImpl
{
  ContextData createContextData(int id, Certificate[] chain, byte[] private_key, byte[] passphrase,
                                TrustDecider decider, int[] ciphers, Logger logger);
  ContextData createAnonContextData(int id, int[] ciphers, Logger logger);
  Certificate createCertificate(byte[] oct, Logger logger);
}
}

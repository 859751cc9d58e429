/*
 * Wraps a native SSL context pointer and a trust decider, and turns plain sockets into SSL
 * sockets, either as the client (connect) or as the server (accept). Both connect and accept read
 * ctx_ and m_decider under a lock on this, build an SSLSocket from the two and run its handshake
 * call. Destroy frees the native context and nulls ctx_, so any later connect or accept throws
 * NO_RESOURCES.
 */
using System;
using System.Net.Sockets;
using BusinessObjects.ThirdParty.OMG;
using BusinessObjects.ThirdParty;
using BusinessObjects.ThirdParty.BELRALIN.FSSL;
using BusinessObjects.ThirdParty.BELRALIN.FSSL_OCI;
using BusinessObjects.ThirdParty.OMG.CORBA;

namespace BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa
{
public partial class RSAContextData : ContextData // implements ContextData
{
  private Logger m_logger;


  //
  // Must be acquired to modify ctx_;
  //

  unsafe private void* ctx_;
  //
  // Constant after creation. Cooperative within application on
  // uniqueness.
  //

  private int m_id;

  //
  // Access must be synchronized on "this"
  // No guarantee that called methods are serialized.
  //

  private TrustDecider m_decider;

  //
  // IDL:FSSL/ContextData/id:1.0
  //
  virtual public int id()
  {
    return m_id;
  }

  unsafe virtual public ISSLSocket connect(Socket socket)
  {
    lock(this)
      {
        TrustDecider decider = m_decider;
        ssl_ctx_st* ctx = (ssl_ctx_st*)ctx_;
        ISSLSocket sock = null;

        // Fails with NO_RESOURCES after destroy has cleared ctx_ or when no decider is set;
        // destroy locks on this too, so it cannot free the context while a socket is being built
        // here.
        if(ctx!=null && decider!=null)
        {
          sock = new SSLSocket(socket, ctx, decider);
          sock.connect();
        }
        else
        {
          throw new NO_RESOURCES();
        }
        return sock;
      }
  }

  unsafe virtual public ISSLSocket accept(Socket socket)
  {
    lock(this)
      {
        TrustDecider decider = m_decider;
        ssl_ctx_st* ctx = (ssl_ctx_st*)ctx_;
        ISSLSocket sock = null;

        if(ctx!=null && decider!=null)
          {
            sock = new SSLSocket(socket, ctx, decider);
            sock.accept();
          }
        else
          {
            throw new NO_RESOURCES();
          }
        return sock;
      }
  }

  virtual public Logger logger()
  {
    return m_logger;
  }

  unsafe virtual public void destroy()
  {
    lock(this)
      {
        // The null check makes repeated destroy calls do nothing, so SSL_CTX_free runs at most
        // once per context.
        if(ctx_ != null)
          {
            Module.SSL_CTX_free((ssl_ctx_st*)ctx_);
            ctx_ = null;
          }
      }
  }

  unsafe virtual public bool destroyed()
  {
      lock(this)
        {
          // Reads ctx_ under the same lock that destroy uses to clear it.
          return ctx_==null;
        }
  }

  /// <summary>
  /// Stops finalization for this object before freeing the native context.
  /// </summary>
  private void __dtor()
  {
	   GC.SuppressFinalize ( this );
	   destroy ();
  }
}
}

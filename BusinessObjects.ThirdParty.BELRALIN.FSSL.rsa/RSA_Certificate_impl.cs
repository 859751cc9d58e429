/*
 * Keeps one native X.509 certificate next to the DER bytes it was parsed from, built either from
 * those bytes or by re-encoding another native certificate, and checks signatures between such
 * certificates.
 */
namespace BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa {
public class RSA_Certificate_impl : global::BusinessObjects.ThirdParty.BELRALIN.CORBA.LocalObject, global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate {
    private unsafe void* m_x509;
    private byte[] m_data;
    //
    // From the DER encoding, kept as cert_data; the native certificate is this object's own.
    //
    public unsafe RSA_Certificate_impl(byte[] oct)
    {
	m_data = oct;
	fixed (byte* b = oct) {
	    byte* p = b;
	    // d2i_X509 advances p past the parsed bytes, so a copy of the fixed pointer is passed; bad
	    // DER gives null.
	    m_x509 = Module.SSLCERT_from_binary(null, &p, oct.Length);
	}
	if (m_x509 == null)
	    throw new global::BusinessObjects.ThirdParty.BELRALIN.FSSL.InternalError();
    }
    //
    // From a native certificate that stays its owner's: this object keeps a copy.
    //
    public unsafe RSA_Certificate_impl(void* x509) : this(toBinary(x509))
    { }

    private static unsafe byte[] toBinary(void* x509)
    {
	// With a null buffer the call returns only the DER length; the second call fills data.
	byte[] data = new byte[Module.SSLCERT_to_binary(x509, null)];
	fixed (byte* b = data) {
	    byte* p = b;
	    Module.SSLCERT_to_binary(x509, &p);
	}
	return data;
    }
    //
    //IDL:FSSL/Certificate/cert_data:1.0
    //
    public override byte[] cert_data()
    { return m_data; }
    //
    //IDL:FSSL/Certificate/is_signed_by:1.0
    //
    public override unsafe bool is_signed_by(global::BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate cert)
    {
	// cert must be an RSA_Certificate_impl or the cast throws; its public key stays owned by it
	// and is not freed.
	evp_pkey_st*	pkey = (evp_pkey_st*)Module.getPublicKey(((RSA_Certificate_impl)cert)._OB_getX509());
	if (pkey == null
	    || Module.SSLCERT_verify(m_x509, pkey) <= 0)
	    return false;

	return true;
    }

    internal  unsafe void*	_OB_getX509()			{ return m_x509; }
}
} //===BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa

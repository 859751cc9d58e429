/*
 * Maps FSSL's numeric cipher codes to the cipher names OpenSSL uses, such as AES128-SHA for
 * RSA_WITH_AES_128_CBC_SHA, and tests whether a list of codes holds only anonymous ones. The
 * static constructor fills both tables before either static method first runs.
 */
namespace BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa {
public class CipherUtil {
    private static System.Collections.IDictionary s_ciphersMap;
    private static System.Collections.IDictionary s_anonCiphersMap;

    // Each cipher code under its name in OpenSSL's cipher lists.
    static CipherUtil()
    {
	s_ciphersMap = new System.Collections.Hashtable();
	s_ciphersMap[FSSL.RSA_WITH_AES_128_CBC_SHA] = "AES128-SHA";
	s_ciphersMap[FSSL.RSA_WITH_AES_256_CBC_SHA] = "AES256-SHA";
	s_ciphersMap[FSSL.RSA_WITH_AES_128_GCM_SHA256] = "AES128-GCM-SHA256";
	s_ciphersMap[FSSL.RSA_WITH_AES_256_GCM_SHA384] = "AES256-GCM-SHA384";
	s_ciphersMap[FSSL.DHE_RSA_WITH_AES_128_GCM_SHA256] = "DHE-RSA-AES128-GCM-SHA256";
	s_ciphersMap[FSSL.ECDHE_RSA_WITH_AES_128_GCM_SHA256] = "ECDHE-RSA-AES128-GCM-SHA256";
	s_ciphersMap[FSSL.ECDHE_RSA_WITH_AES_256_GCM_SHA384] = "ECDHE-RSA-AES256-GCM-SHA384";
	s_ciphersMap[FSSL.DH_anon_WITH_AES_128_CBC_SHA] = "ADH-AES128-SHA";
	s_ciphersMap[FSSL.DH_anon_WITH_AES_256_CBC_SHA] = "ADH-AES256-SHA";
	s_ciphersMap[FSSL.DH_anon_WITH_AES_128_GCM_SHA256] = "ADH-AES128-GCM-SHA256";
	s_ciphersMap[FSSL.DH_anon_WITH_AES_256_GCM_SHA384] = "ADH-AES256-GCM-SHA384";
	s_anonCiphersMap = new System.Collections.Hashtable();
	// Every code in FSSL.ADH_ciphers is copied with its name; a code with no entry above gets a
	// null name.
	foreach (int c in FSSL.ADH_ciphers)
	    s_anonCiphersMap[c] = s_ciphersMap[c];
    }

    public static string cipherToString(int cipher)
    {
	// An unknown code gives null, because the Hashtable indexer yields null for a missing key.
	return s_ciphersMap[cipher] as string;
    }
    //
    public static bool anonCiphers(int[] ciphers) {

	int j;
	int i;
	bool found;
	int[] anonCiphers = global::BusinessObjects.ThirdParty.BELRALIN.FSSL.FSSL.ADH_ciphers;
	
	found = false;
	// True only if every code in ciphers appears in FSSL.ADH_ciphers, so an empty array gives
	// true; found is reset for each element, and the first missing code returns false.
	for (i = 0; i < ciphers.Length; i++) {
	    for (j = 0; anonCiphers.Length > j; j ++) {
		if (anonCiphers[j] == ciphers[i]) found = true;
	    }
	    if (!found) return false;
	    found = false;
	}
	return true;
    }
}
} //===BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa

namespace BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa {
/// <summary>
/// Maps cipher codes to names and tests cipher lists against the anonymous set.
/// </summary>
public class CipherUtil {
    private static System.Collections.IDictionary s_ciphersMap;
    private static System.Collections.IDictionary s_anonCiphersMap;

    public static string cipherToString(int cipher)
    {
	// Returns null when the code has no entry.
	return s_ciphersMap[cipher] as string;
    }
    //
    public static bool anonCiphers(int[] cipher) {

	int j;
	int i;
	bool sign;
	int[] anonCiphers = global::BusinessObjects.ThirdParty.BELRALIN.FSSL.FSSL.ADH_ciphers;
	
	sign = false;
	for (i = 0; i < cipher.Length; i++) {
	    for (j = 0; anonCiphers.Length > j; j ++) {
		if (anonCiphers[j] == cipher[i]) sign = true;
	    }
	    if (!sign) return false;
	    sign = false;
	}
	return true;
    }
}
} //===BusinessObjects.ThirdParty.BELRALIN.FSSL.rsa

// Stands in for the outside ORB's CORBA types that part 002 (rsa) uses: the system exceptions
// NO_RESOURCES and NO_PERMISSION, and LocalObject with the two members RSA_Certificate_impl
// overrides.
namespace BusinessObjects.ThirdParty.OMG.CORBA
{
public class NO_RESOURCES : System.Exception
{
}

public class NO_PERMISSION : System.Exception
{
}
}

namespace BusinessObjects.ThirdParty.BELRALIN.CORBA
{
public abstract class LocalObject
{
  public abstract byte[] cert_data();
  public abstract bool is_signed_by(BusinessObjects.ThirdParty.BELRALIN.FSSL.Certificate cert);
}
}

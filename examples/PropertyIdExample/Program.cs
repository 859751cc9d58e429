using System;
using BusinessObjects.Enterprise.Infostore;

namespace PropertyIdExample
{
    // Prints a few property ids by their SI_ names, turns an id back into its name and defines a
    // new property.
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("SI_ID = " + CePropertyID.SI_ID);
            Console.WriteLine("SI_NAME = " + CePropertyID.SI_NAME);
            Console.WriteLine("SI_KIND = " + CePropertyID.SI_KIND);
            Console.WriteLine("idToName(" + CePropertyID.SI_NAME + ") = " + CePropertyID.idToName(CePropertyID.SI_NAME));
            int id = CePropertyID.define("MY_PROPERTY");
            Console.WriteLine("define(\"MY_PROPERTY\") = " + id + ", idToName(" + id + ") = " + CePropertyID.idToName(id));
        }
    }
}

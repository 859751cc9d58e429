// Stands in for IDHelper of the outside property library that part 003 (CePropertyID) calls: turns
// property names into numeric ids and back; only define and idToName.
// Rules: a name is matched exactly (case counts). Every SI_ field of PropertyIds is known under its
// own name with its own id. define(name) returns the id of a known name; a new name gets the next
// free id (one above the highest id known) and is known from then on. The empty string is a name
// like any other; null is no name: define(null) throws ArgumentNullException. idToName(id) returns
// null for an id that no name has.
using System;
using System.Collections.Generic;
using System.Reflection;
using BusinessObjects.Enterprise.Lib.Properties;

namespace BusinessObjects.Enterprise.Properties.Internal
{
    public static class IDHelper
    {
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        private static int nextId = 1;

        static IDHelper()
        {
            foreach (FieldInfo field in typeof(PropertyIds).GetFields(BindingFlags.Public | BindingFlags.Static))
                add(field.Name, (int)field.GetValue(null));
        }

        public static int define(string name)
        {
            lock (ids)
            {
                int id;
                if (!ids.TryGetValue(name, out id))
                {
                    id = nextId;
                    add(name, id);
                }
                return id;
            }
        }

        public static string idToName(int id)
        {
            lock (ids)
            {
                string name;
                names.TryGetValue(id, out name);
                return name;
            }
        }

        private static void add(string name, int id)
        {
            ids.Add(name, id);
            names.Add(id, name);
            nextId = Math.Max(nextId, id + 1);
        }
    }
}

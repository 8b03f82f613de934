/*
 * Exposes a nullable EIN string through a static read-only property.
 */
using System;

namespace GlobalConstantsNamespace
{
    public static class GlobalConstants
    {
        private static String? _EIN;

        public static String? EIN
        {
            get { return _EIN; }
        }
    }
}

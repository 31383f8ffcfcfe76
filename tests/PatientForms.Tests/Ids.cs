using System;
using System.Threading;
using System.Web.Mvc;

namespace PatientForms.Tests
{
    // Client and patient ids that no earlier run has used, so that each test finds only its own record.
    internal static class Ids
    {
        private static int last = new Random().Next(1, 1000000000);

        public static int Next()
        {
            return Interlocked.Increment(ref last);
        }

        public static T Model<T>(ActionResult result)
        {
            return (T)((ViewResult)result).Model;
        }
    }
}

using System;
using System.Threading;
using System.Web.Mvc;

namespace PatientForms.Tests
{
    // Client and patient ids from a random start, so that each test finds only its own record,
    // and the model of the view that an action returns.
    internal static class Ids
    {
        private static int last = new Random().Next(1, 1000000000);

        public static int Next()
        {
            // Atomic, so tests running in parallel never share an id. The start leaves over a
            // billion steps before overflow.
            return Interlocked.Increment(ref last);
        }

        public static T Model<T>(ActionResult result)
        {
            return (T)((ViewResult)result).Model;
        }
    }
}

/*
 * Holds the app-wide Autofac container in a settable static property.
 */
using Autofac;

namespace App {
    public static class AppContext {
        public static IContainer Container { get; set; }
    }
}

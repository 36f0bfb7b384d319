/*
 * Registers a console logger, a loopback host on port 8080 and each type in Worker's namespace as
 * singletons, so every worker shares one SendingData queue.
 */
using App.Workers;
using Autofac;
using Nancy.Hosting.Self;
using Serilog;
using System;

namespace App.Extensions.Builder {
    public static class ServicesContext {
        public static ContainerBuilder AddServices(ContainerBuilder builder) {
            builder.Register(c => new LoggerConfiguration().WriteTo.Console().CreateLogger()).As<ILogger>().SingleInstance();
            builder.Register(c => new NancyHost(new Uri("http://localhost:8080/"))).SingleInstance();
            builder.RegisterAssemblyTypes(typeof(Worker).Assembly).InNamespaceOf<Worker>().SingleInstance();
            return builder;
        }
    }
}

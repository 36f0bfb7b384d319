/*
 * Windows service that fills an Autofac builder in its constructor, builds the container in
 * OnStart and stores it in the shared App.AppContext.Container. It then resolves five workers into
 * one CompositeDisposable and starts the Nancy self-host. OnStop stops the host and disposes the
 * workers together.
 */
using App.Extensions.Builder;
using App.Workers;
using Autofac;
using Nancy.Hosting.Self;
using Serilog;
using System;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.ServiceProcess;

namespace Service {
    public class Service: ServiceBase {
        private readonly ContainerBuilder _builder;

        private ILogger _logger;
        private CompositeDisposable _disposables;
        private System.ComponentModel.IContainer components;

        public Service() { 
            InitializeComponent();
            // The builder is only filled here, so nothing can be resolved before OnStart builds
            // it.
            _builder = ServicesContext.AddServices(new ContainerBuilder());
        }

        protected override void OnStart(string[] args) {
            App.AppContext.Container = _builder.Build();

            _logger = App.AppContext.Container.Resolve<ILogger>();

            try {
                _logger.Information("Starting...");

                _disposables = new CompositeDisposable {
                    App.AppContext.Container.Resolve<CheckNetworkWorker>(),
                    App.AppContext.Container.Resolve<DropSendingDataWorker>(),
                    App.AppContext.Container.Resolve<SendingDiagnosticDataWorker>(),
                    App.AppContext.Container.Resolve<SendingNetworkDataWorker>(),
                    App.AppContext.Container.Resolve<SendingRequestDataWorker>(),
                };
                
                App.AppContext.Container.Resolve<NancyHost>().Start();

                _logger.Warning("{ServiceName} started.", "Service");
            } catch(Exception ex) {
                _logger.Error(ex, ex.Message);
            }
        }

        protected override void OnStop() {
            _logger.Information("Stoping...");

            App.AppContext.Container.Resolve<NancyHost>().Stop();

            // The null check covers the case where OnStart threw before _disposables was assigned.
            _disposables?.Dispose();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            CanHandlePowerEvent = true;
            CanHandleSessionChangeEvent = true;
            CanShutdown = true;
            ServiceName = "Braleria.Services.MonitoringAgent";
        }
    }
}

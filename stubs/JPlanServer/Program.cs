// Replacement for the platform's services (not part of the product): hosts the services on this machine under Mono.
// Request-reply services (App, Log, Schedule, Task) and the file server share one HTTP host; the duplex services
// (Authentication, Message, Video) use net.tcp, one port each in Silverlight's range 4502-4534.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace QuaraDex.JPlan.JPlanServer
{
    public static class Program
    {
        private static readonly Dictionary<string, string> Overrides = new Dictionary<string, string>();

        /// <summary>A setting from the command line (--Name value), else from App.config.</summary>
        public static string Setting(string name)
        {
            string value;
            return Overrides.TryGetValue(name, out value) ? value : ConfigurationManager.AppSettings[name];
        }

        public static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
                Overrides[args[i].TrimStart('-')] = args[i + 1];

            // Mono's thread pool grows slowly while many sessions are open, which delays the pushes; start it larger.
            int workers, ports;
            ThreadPool.GetMinThreads(out workers, out ports);
            ThreadPool.SetMinThreads(Math.Max(workers, 64), Math.Max(ports, 64));

            Store.Current = Store.Load(Setting("Seed"));
            string host = Setting("Host");
            string http = "http://" + host + ":" + Setting("HttpPort") + "/";

            List<ServiceHost> hosts = new List<ServiceHost>();

            // Mono dispatches only the first SOAP endpoint of an HTTP host, so each service has a host of its own
            // (distinct base addresses on the one port), all sharing one instance.
            HttpServices httpServices = new HttpServices(Setting("Files"));
            foreach (Type contract in new[] { typeof(IAppService), typeof(ILogService), typeof(IScheduleService), typeof(ITaskService) })
            {
                ServiceHost soapHost = new ServiceHost(httpServices, new Uri(http + contract.Name.Substring(1) + ".svc"));
                soapHost.AddServiceEndpoint(contract, new BasicHttpBinding(BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max }, "");
                hosts.Add(soapHost);
            }
            ServiceHost fileHost = new ServiceHost(httpServices, new Uri(http));
            fileHost.AddServiceEndpoint(typeof(IFileService), new WebHttpBinding(), "").Behaviors.Add(new WebHttpBehavior());
            hosts.Add(fileHost);

            hosts.Add(DuplexHost(typeof(AuthenticationService), typeof(IAuthenticationService), host, Setting("AuthenticationPort"), "AuthenticationService.svc"));
            hosts.Add(DuplexHost(typeof(MessageService), typeof(IMessageService), host, Setting("MessagePort"), "MessageService.svc"));
            hosts.Add(DuplexHost(typeof(VideoService), typeof(IVideoService), host, Setting("VideoPort"), "VideoService.svc"));

            foreach (ServiceHost serviceHost in hosts)
            {
                serviceHost.Open();
                foreach (ServiceEndpoint endpoint in serviceHost.Description.Endpoints)
                    Console.WriteLine("listening: " + endpoint.Address);
            }

            // Mono's first burst of binary sessions can fail; one round of calls to our own endpoint settles it.
            new Thread(() => WarmUp(host)) { IsBackground = true }.Start();

            Console.WriteLine("JPlanServer started. Press Ctrl+C to stop.");
            Thread.Sleep(Timeout.Infinite);
        }

        public static NetTcpBinding TcpBinding()
        {
            return new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                ReceiveTimeout = TimeSpan.FromDays(1)
            };
        }

        private static ServiceHost DuplexHost(Type service, Type contract, string host, string port, string path)
        {
            ServiceHost serviceHost = new ServiceHost(service);
            CustomBinding binding = new CustomBinding(TcpBinding()) { ReceiveTimeout = TimeSpan.FromDays(1) };
            binding.Elements.Insert(0, new OneWriterBindingElement());
            serviceHost.AddServiceEndpoint(contract, binding, "net.tcp://" + host + ":" + port + "/" + path);
            // Mono serves about ten sessions by default; the client opens a session for nearly every call.
            ServiceThrottlingBehavior throttle = serviceHost.Description.Behaviors.Find<ServiceThrottlingBehavior>();
            if (throttle == null) serviceHost.Description.Behaviors.Add(throttle = new ServiceThrottlingBehavior());
            throttle.MaxConcurrentSessions = 10000;
            throttle.MaxConcurrentCalls = 1000;
            throttle.MaxConcurrentInstances = 10000;
            serviceHost.Description.Behaviors.Add(new MonoGuard());
            return serviceHost;
        }

        private class WarmUpCallback : IAuthenticationServiceCallback
        {
            public void ReturnUser(QuaraDex.JPlan.DTO.Authentication.UserDTO userDTO) { }
            public void ReturnOrganization(QuaraDex.JPlan.DTO.Authentication.OrganizationDTO ouDTO) { }
            public void AddOnLineUser(string userName) { }
            public void RemoveOnLineUser(string userName) { }
        }

        private static void WarmUp(string host)
        {
            try
            {
                DuplexChannelFactory<IAuthenticationService> factory = new DuplexChannelFactory<IAuthenticationService>(
                    new InstanceContext(new WarmUpCallback()), TcpBinding(), "net.tcp://" + host + ":" + Setting("AuthenticationPort") + "/AuthenticationService.svc");
                IAuthenticationService channel = factory.CreateChannel();
                for (int i = 0; i < 3; i++) channel.IsOnLine("");
                channel.GetAllUserOnLine();
                ((IClientChannel)channel).Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("warm-up: " + e.Message);
            }
        }
    }

    /// <summary>
    /// Mono's session instance provider and operation formatters use dictionaries without locks, which fail when
    /// sessions start at once; this serialises both.
    /// </summary>
    class MonoGuard : IServiceBehavior
    {
        private static readonly object Gate = new object();

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters) { }
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase) { }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channel in serviceHostBase.ChannelDispatchers.OfType<ChannelDispatcher>())
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                {
                    DispatchRuntime runtime = endpoint.DispatchRuntime;
                    if (runtime.InstanceContextProvider != null)
                        runtime.InstanceContextProvider = new GuardedProvider(runtime.InstanceContextProvider);
                    foreach (DispatchOperation operation in runtime.Operations)
                        if (operation.Formatter != null)
                            operation.Formatter = new GuardedFormatter(operation.Formatter);
                }
        }

        class GuardedProvider : IInstanceContextProvider
        {
            private readonly IInstanceContextProvider inner;
            public GuardedProvider(IInstanceContextProvider inner) { this.inner = inner; }
            public InstanceContext GetExistingInstanceContext(Message message, IContextChannel channel) { lock (Gate) return inner.GetExistingInstanceContext(message, channel); }
            public void InitializeInstanceContext(InstanceContext instanceContext, Message message, IContextChannel channel) { lock (Gate) inner.InitializeInstanceContext(instanceContext, message, channel); }
            public bool IsIdle(InstanceContext instanceContext) { lock (Gate) return inner.IsIdle(instanceContext); }
            public void NotifyIdle(InstanceContextIdleCallback callback, InstanceContext instanceContext) { lock (Gate) inner.NotifyIdle(callback, instanceContext); }
        }

        class GuardedFormatter : IDispatchMessageFormatter
        {
            private readonly IDispatchMessageFormatter inner;
            public GuardedFormatter(IDispatchMessageFormatter inner) { this.inner = inner; }
            public void DeserializeRequest(Message message, object[] parameters) { lock (Gate) inner.DeserializeRequest(message, parameters); }
            public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result) { lock (Gate) return inner.SerializeReply(messageVersion, parameters, result); }
        }
    }

    /// <summary>
    /// Mono's net.tcp channels of one listener share one binary encoder, and each write sets that encoder's session
    /// dictionary, so two writes at once (a reply and a push, or pushes to two sessions) garble each other and the
    /// client drops the message. This layer lets one write per listener through at a time; the rest passes through.
    /// </summary>
    class OneWriterBindingElement : BindingElement
    {
        public override BindingElement Clone() { return new OneWriterBindingElement(); }
        public override T GetProperty<T>(BindingContext context) { return context.GetInnerProperty<T>(); }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            return typeof(TChannel) == typeof(IDuplexSessionChannel) && context.CanBuildInnerChannelListener<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            return (IChannelListener<TChannel>)(object)new Listener(context.BuildInnerChannelListener<IDuplexSessionChannel>());
        }

        class Listener : ChannelListenerBase<IDuplexSessionChannel>
        {
            private readonly IChannelListener<IDuplexSessionChannel> inner;
            private readonly object writeGate = new object();
            public Listener(IChannelListener<IDuplexSessionChannel> inner) { this.inner = inner; }

            private IDuplexSessionChannel Wrap(IDuplexSessionChannel channel) { return channel == null ? null : new Channel(this, channel, writeGate); }

            public override Uri Uri { get { return inner.Uri; } }
            public override T GetProperty<T>() { return inner.GetProperty<T>() ?? base.GetProperty<T>(); }
            protected override IDuplexSessionChannel OnAcceptChannel(TimeSpan timeout) { return Wrap(inner.AcceptChannel(timeout)); }
            protected override IAsyncResult OnBeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginAcceptChannel(timeout, callback, state); }
            protected override IDuplexSessionChannel OnEndAcceptChannel(IAsyncResult result) { return Wrap(inner.EndAcceptChannel(result)); }
            protected override bool OnWaitForChannel(TimeSpan timeout) { return inner.WaitForChannel(timeout); }
            protected override IAsyncResult OnBeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginWaitForChannel(timeout, callback, state); }
            protected override bool OnEndWaitForChannel(IAsyncResult result) { return inner.EndWaitForChannel(result); }
            protected override void OnOpen(TimeSpan timeout) { inner.Open(timeout); }
            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginOpen(timeout, callback, state); }
            protected override void OnEndOpen(IAsyncResult result) { inner.EndOpen(result); }
            protected override void OnClose(TimeSpan timeout) { inner.Close(timeout); }
            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginClose(timeout, callback, state); }
            protected override void OnEndClose(IAsyncResult result) { inner.EndClose(result); }
            protected override void OnAbort() { inner.Abort(); }
        }

        class Channel : ChannelBase, IDuplexSessionChannel
        {
            private readonly IDuplexSessionChannel inner;
            private readonly object writeGate;

            public Channel(ChannelManagerBase manager, IDuplexSessionChannel inner, object writeGate) : base(manager)
            {
                this.inner = inner;
                this.writeGate = writeGate;
                inner.Faulted += delegate { Fault(); };
            }

            public IDuplexSession Session { get { return inner.Session; } }
            public EndpointAddress LocalAddress { get { return inner.LocalAddress; } }
            public EndpointAddress RemoteAddress { get { return inner.RemoteAddress; } }
            public Uri Via { get { return inner.Via; } }
            public override T GetProperty<T>() { return inner.GetProperty<T>() ?? base.GetProperty<T>(); }

            public void Send(Message message) { Send(message, DefaultSendTimeout); }
            public void Send(Message message, TimeSpan timeout) { lock (writeGate) inner.Send(message, timeout); }
            public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state) { return BeginSend(message, DefaultSendTimeout, callback, state); }

            public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state)
            {
                Task task = Task.Factory.StartNew(s => Send(message, timeout), state);
                if (callback != null) task.ContinueWith(t => callback(t));
                return task;
            }

            public void EndSend(IAsyncResult result) { ((Task)result).Wait(); }

            public Message Receive() { return inner.Receive(); }
            public Message Receive(TimeSpan timeout) { return inner.Receive(timeout); }
            public IAsyncResult BeginReceive(AsyncCallback callback, object state) { return inner.BeginReceive(callback, state); }
            public IAsyncResult BeginReceive(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginReceive(timeout, callback, state); }
            public Message EndReceive(IAsyncResult result) { return inner.EndReceive(result); }
            public bool TryReceive(TimeSpan timeout, out Message message) { return inner.TryReceive(timeout, out message); }
            public IAsyncResult BeginTryReceive(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginTryReceive(timeout, callback, state); }
            public bool EndTryReceive(IAsyncResult result, out Message message) { return inner.EndTryReceive(result, out message); }
            public bool WaitForMessage(TimeSpan timeout) { return inner.WaitForMessage(timeout); }
            public IAsyncResult BeginWaitForMessage(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginWaitForMessage(timeout, callback, state); }
            public bool EndWaitForMessage(IAsyncResult result) { return inner.EndWaitForMessage(result); }

            protected override void OnOpen(TimeSpan timeout) { inner.Open(timeout); }
            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginOpen(timeout, callback, state); }
            protected override void OnEndOpen(IAsyncResult result) { inner.EndOpen(result); }
            protected override void OnClose(TimeSpan timeout) { inner.Close(timeout); }
            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginClose(timeout, callback, state); }
            protected override void OnEndClose(IAsyncResult result) { inner.EndClose(result); }
            protected override void OnAbort() { inner.Abort(); }
        }
    }
}

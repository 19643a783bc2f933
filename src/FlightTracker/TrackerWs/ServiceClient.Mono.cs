namespace FlightTracker.TrackerWs {
    using System;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Threading;
    using System.Threading.Tasks;
    
    /// <summary>
    /// Mono's channel proxy shares one reset event among all pending Begin/End calls, so when
    /// asynchronous calls overlap, as the four at start-up do, each End waits until the next Begin.
    /// On Mono the channel therefore runs each Begin as its synchronous call on the thread pool,
    /// one call at a time per client, and, as on .NET, completes it on the calling thread's
    /// synchronization context (Mono's ClientBase raises the Completed events on the worker).
    /// </summary>
    public partial class ServiceClient {
        
        protected override IService CreateChannel() {
            IService channel = base.CreateChannel();
            if ((Type.GetType("Mono.Runtime") == null)) {
                return channel;
            }
            return ((IService)(new SerialChannel(channel).GetTransparentProxy()));
        }
        
        private class SerialChannel : RealProxy, IRemotingTypeInfo {
            
            private readonly object inner;
            
            private readonly object gate = new object();
            
            public SerialChannel(object inner) : 
                    base(typeof(IService)) {
                this.inner = inner;
            }
            
            public string TypeName { get; set; }
            
            public bool CanCastTo(Type fromType, object o) {
                return fromType.IsInstanceOfType(this.inner);
            }
            
            public override IMessage Invoke(IMessage msg) {
                IMethodCallMessage call = ((IMethodCallMessage)(msg));
                MethodInfo method = ((MethodInfo)(call.MethodBase));
                try {
                    object result;
                    if (((method.DeclaringType == typeof(IService)) && method.Name.StartsWith("Begin"))) {
                        MethodInfo operation = typeof(IService).GetMethod(method.Name.Substring(5));
                        object[] args = new object[(call.ArgCount - 2)];
                        Array.Copy(call.Args, args, args.Length);
                        AsyncCallback callback = ((AsyncCallback)(call.Args[(call.ArgCount - 2)]));
                        SynchronizationContext context = SynchronizationContext.Current;
                        Task<object> task = Task.Factory.StartNew(state => this.Call(operation, args), call.Args[(call.ArgCount - 1)]);
                        if ((callback != null)) {
                            task.ContinueWith(done => {
                                if ((context != null)) {
                                    context.Post(state => callback(done), null);
                                }
                                else {
                                    callback(done);
                                }
                            });
                        }
                        result = task;
                    }
                    else if (((method.DeclaringType == typeof(IService)) && method.Name.StartsWith("End"))) {
                        result = ((Task<object>)(call.Args[0])).GetAwaiter().GetResult();
                    }
                    else {
                        result = this.Call(method, call.Args);
                    }
                    return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
                }
                catch (Exception e) {
                    return new ReturnMessage(e, call);
                }
            }
            
            /// <summary>
            /// Runs a call without the caller's synchronization context: Mono's HTTP client may
            /// post its continuations there while the caller waits for the reply.
            /// </summary>
            private object Call(MethodInfo operation, object[] args) {
                SynchronizationContext context = SynchronizationContext.Current;
                lock (this.gate) {
                    try {
                        SynchronizationContext.SetSynchronizationContext(null);
                        return operation.Invoke(this.inner, args);
                    }
                    catch (TargetInvocationException e) {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                        throw;
                    }
                    finally {
                        SynchronizationContext.SetSynchronizationContext(context);
                    }
                }
            }
        }
    }
}

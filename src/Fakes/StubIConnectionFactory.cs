/*
 * Stands in for an Apache.NMS IConnectionFactory in tests, with every interface member implemented
 * explicitly and every call routed through the same steps. First, an attached observer, if there
 * is one, is told about the call through a delegate bound to the member, plus any arguments. Next,
 * the matching public delegate field runs if a test has set it. Otherwise the call falls to the
 * instance behavior, which is given this stub and the member's accessor name. The four read-write
 * properties first call their AttachBackingFieldTo method, so a value supplied by the behavior can
 * make the property hold state that later sets overwrite and later gets read back.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Apache.NMS;

namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IConnectionFactory</summary>
    [StubClass(typeof(global::Apache.NMS.IConnectionFactory))]
    [DebuggerDisplay("Stub of IConnectionFactory")]
    [DebuggerNonUserCode]
    public class StubIConnectionFactory : StubBase<global::Apache.NMS.IConnectionFactory>, global::Apache.NMS.IConnectionFactory
    {
        /// <summary>Sets the stub of IConnectionFactory.get_BrokerUri()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Uri> BrokerUriGet;

        /// <summary>Sets the stub of IConnectionFactory.set_BrokerUri(Uri value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Uri> BrokerUriSetUri;

        /// <summary>Sets the stub of IConnectionFactory.get_ConsumerTransformer()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ConsumerTransformerDelegate> ConsumerTransformerGet;

        /// <summary>Sets the stub of IConnectionFactory.set_ConsumerTransformer(ConsumerTransformerDelegate value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ConsumerTransformerDelegate> ConsumerTransformerSetConsumerTransformerDelegate;

        /// <summary>Sets the stub of IConnectionFactory.CreateConnection()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IConnection> CreateConnection;

        /// <summary>Sets the stub of IConnectionFactory.CreateConnection(String userName, String password)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, global::Apache.NMS.IConnection> CreateConnectionStringString;

        /// <summary>Sets the stub of IConnectionFactory.get_ProducerTransformer()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ProducerTransformerDelegate> ProducerTransformerGet;

        /// <summary>Sets the stub of IConnectionFactory.set_ProducerTransformer(ProducerTransformerDelegate value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ProducerTransformerDelegate> ProducerTransformerSetProducerTransformerDelegate;

        /// <summary>Sets the stub of IConnectionFactory.get_RedeliveryPolicy()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IRedeliveryPolicy> RedeliveryPolicyGet;

        /// <summary>Sets the stub of IConnectionFactory.set_RedeliveryPolicy(IRedeliveryPolicy value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IRedeliveryPolicy> RedeliveryPolicySetIRedeliveryPolicy;

        /// <summary>Initializes a new instance</summary>
        public StubIConnectionFactory()
        {
        }

        /// <summary>Attaches delegates to emulate IConnectionFactory.BrokerUri as a property with a backing field.</summary>
        public void AttachBackingFieldToBrokerUri()
        {
            // The behavior is read through IStub, the same InstanceBehavior the accessors fall
            // back to, so the seed value and the fallback results come from one place.
            var behavior = ((IStub)this).InstanceBehavior;
            Uri value;
            // Attaching happens only when neither the getter nor the setter delegate is set and
            // the behavior yields a value. A test that set only BrokerUriGet keeps it, and
            // BrokerUriSetUri stays null, so every set goes to the behavior's VoidResult. After
            // one successful attach both fields are non-null, and the && short-circuits before
            // TryGetValue on later calls.
            if (this.BrokerUriSetUri == null && this.BrokerUriGet == null && behavior.TryGetValue(this, out value))
            {
                // One holder, seeded with the behavior's value, backs both delegates. For example,
                // if the seed is Uri A and a test sets BrokerUri to Uri B, the next get returns B
                // rather than A.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<Uri>(value);
                this.BrokerUriGet = holder.GetGetter();
                // Getter and setter are assigned together so that the both-null test above fails
                // on every later call; the holder is never replaced and earlier sets are not lost.
                this.BrokerUriSetUri = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate IConnectionFactory.ConsumerTransformer as a property with a backing field.</summary>
        public void AttachBackingFieldToConsumerTransformer()
        {
            var behavior = ((IStub)this).InstanceBehavior;
            ConsumerTransformerDelegate value;
            // Same rule as for BrokerUri: a test-set getter or setter blocks the attach, and an
            // attach needs a value from the behavior.
            if (this.ConsumerTransformerSetConsumerTransformerDelegate == null && this.ConsumerTransformerGet == null && behavior.TryGetValue(this, out value))
            {
                // The transformer delegate from the behavior becomes the holder's starting value,
                // and later sets replace it.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<ConsumerTransformerDelegate>(value);
                this.ConsumerTransformerGet = holder.GetGetter();
                this.ConsumerTransformerSetConsumerTransformerDelegate = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate IConnectionFactory.ProducerTransformer as a property with a backing field.</summary>
        public void AttachBackingFieldToProducerTransformer()
        {
            var behavior = ((IStub)this).InstanceBehavior;
            ProducerTransformerDelegate value;
            // Both ProducerTransformer delegates must be null for the holder to be attached;
            // setting just one keeps the other on the behavior fallback.
            if (this.ProducerTransformerSetProducerTransformerDelegate == null && this.ProducerTransformerGet == null && behavior.TryGetValue(this, out value))
            {
                // Seeds the holder with the behavior's ProducerTransformerDelegate, which later
                // sets replace.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<ProducerTransformerDelegate>(value);
                this.ProducerTransformerGet = holder.GetGetter();
                this.ProducerTransformerSetProducerTransformerDelegate = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate IConnectionFactory.RedeliveryPolicy as a property with a backing field.</summary>
        public void AttachBackingFieldToRedeliveryPolicy()
        {
            var behavior = ((IStub)this).InstanceBehavior;
            global::Apache.NMS.IRedeliveryPolicy value;
            // The attach rule is the same here: no test delegates, and a value from the behavior.
            if (this.RedeliveryPolicySetIRedeliveryPolicy == null && this.RedeliveryPolicyGet == null && behavior.TryGetValue(this, out value))
            {
                // The policy object from the behavior is held as is and becomes what
                // RedeliveryPolicy returns until a set replaces it.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IRedeliveryPolicy>(value);
                this.RedeliveryPolicyGet = holder.GetGetter();
                this.RedeliveryPolicySetIRedeliveryPolicy = holder.GetSetter();
            }
        }
        
        /// <summary>Sets the stub of IConnectionFactory.BrokerUri</summary>
        Uri global::Apache.NMS.IConnectionFactory.BrokerUri
        {
            // Attaching runs first so that a seeded holder is already in BrokerUriGet when the
            // callback is read below; even the very first get then returns the seed instead of
            // reaching Result.
            get
            {
                this.AttachBackingFieldToBrokerUri();
                // The observer is fetched on each call; when none is attached the notification is
                // skipped and the rest runs as before.
                var observer = ((IStubObservable)this).InstanceObserver;
                // BindProperty builds a Func bound to this stub's BrokerUri getter (true marks the
                // getter) so the observer knows which accessor ran.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Uri>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Uri>), this, typeof(global::Apache.NMS.IConnectionFactory), "BrokerUri", true, typeof(global::System.Uri)));
                // The field is copied to a local before the null check, so the delegate that is
                // tested is the one that is invoked even if the field is reassigned in between.
                var callback = this.BrokerUriGet;
                if (callback != null) return callback();
                // Reached only when BrokerUriGet is still null after the attach attempt; the
                // behavior answers for the getter's accessor name.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionFactory, Uri>(this, "Apache.NMS.IConnectionFactory.get_BrokerUri");
            }
            set
            {
                // The setter also attaches first, so a set made before any get still seeds the
                // holder and then overwrites the seed with value.
                this.AttachBackingFieldToBrokerUri();
                var observer = ((IStubObservable)this).InstanceObserver;
                // For the setter the bound delegate is an Action (false marks the setter), and the
                // value being assigned goes to the observer too.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Uri>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Uri>), this, typeof(global::Apache.NMS.IConnectionFactory), "BrokerUri", false, typeof(global::System.Uri)),
                    value);
                var callback = this.BrokerUriSetUri;
                // Returning right after the callback keeps a handled set from also reaching the
                // behavior's VoidResult.
                if (callback != null) { callback(value); return; }
                ((IStub)this).InstanceBehavior.VoidResult<StubIConnectionFactory>(this, "Apache.NMS.IConnectionFactory.set_BrokerUri");
            }
        }
        
        /// <summary>Sets the stub of IConnectionFactory.ConsumerTransformer</summary>
        ConsumerTransformerDelegate global::Apache.NMS.IConnectionFactory.ConsumerTransformer
        {
            get
            {
                // As with BrokerUri, attaching before reading the callback lets the first get
                // return a behavior-seeded transformer.
                this.AttachBackingFieldToConsumerTransformer();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ConsumerTransformerDelegate>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ConsumerTransformerDelegate>), this, typeof(global::Apache.NMS.IConnectionFactory), "ConsumerTransformer", true, typeof(global::Apache.NMS.ConsumerTransformerDelegate)));
                var callback = this.ConsumerTransformerGet;
                if (callback != null) return callback();
                // Falls back to the behavior only when no getter delegate was set and no holder
                // could be attached.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionFactory, ConsumerTransformerDelegate>(this, "Apache.NMS.IConnectionFactory.get_ConsumerTransformer");
            }
            set
            {
                // A set can be the first access; attaching here seeds the holder before the new
                // transformer replaces the seed.
                this.AttachBackingFieldToConsumerTransformer();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ConsumerTransformerDelegate>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ConsumerTransformerDelegate>), this, typeof(global::Apache.NMS.IConnectionFactory), "ConsumerTransformer", false, typeof(global::Apache.NMS.ConsumerTransformerDelegate)),
                    value);
                var callback = this.ConsumerTransformerSetConsumerTransformerDelegate;
                if (callback != null) { callback(value); return; }
                ((IStub)this).InstanceBehavior.VoidResult<StubIConnectionFactory>(this, "Apache.NMS.IConnectionFactory.set_ConsumerTransformer");
            }
        }
        
        /// <summary>Sets the stub of IConnectionFactory.ProducerTransformer</summary>
        ProducerTransformerDelegate global::Apache.NMS.IConnectionFactory.ProducerTransformer
        {
            get
            {
                // Attach first so a behavior-seeded holder answers this get.
                this.AttachBackingFieldToProducerTransformer();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ProducerTransformerDelegate>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ProducerTransformerDelegate>), this, typeof(global::Apache.NMS.IConnectionFactory), "ProducerTransformer", true, typeof(global::Apache.NMS.ProducerTransformerDelegate)));
                var callback = this.ProducerTransformerGet;
                if (callback != null) return callback();
                // Reached only when ProducerTransformerGet is still null.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionFactory, ProducerTransformerDelegate>(this, "Apache.NMS.IConnectionFactory.get_ProducerTransformer");
            }
            set
            {
                // Seeds the holder if needed before storing the new transformer.
                this.AttachBackingFieldToProducerTransformer();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ProducerTransformerDelegate>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ProducerTransformerDelegate>), this, typeof(global::Apache.NMS.IConnectionFactory), "ProducerTransformer", false, typeof(global::Apache.NMS.ProducerTransformerDelegate)),
                    value);
                var callback = this.ProducerTransformerSetProducerTransformerDelegate;
                if (callback != null) { callback(value); return; }
                ((IStub)this).InstanceBehavior.VoidResult<StubIConnectionFactory>(this, "Apache.NMS.IConnectionFactory.set_ProducerTransformer");
            }
        }
        
        /// <summary>Sets the stub of IConnectionFactory.RedeliveryPolicy</summary>
        IRedeliveryPolicy global::Apache.NMS.IConnectionFactory.RedeliveryPolicy
        {
            get
            {
                // Attach first so a behavior-seeded policy is what the first read returns.
                this.AttachBackingFieldToRedeliveryPolicy();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IRedeliveryPolicy>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IRedeliveryPolicy>), this, typeof(global::Apache.NMS.IConnectionFactory), "RedeliveryPolicy", true, typeof(global::Apache.NMS.IRedeliveryPolicy)));
                var callback = this.RedeliveryPolicyGet;
                if (callback != null) return callback();
                // Reached only when RedeliveryPolicyGet is still null after the attach attempt.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionFactory, IRedeliveryPolicy>(this, "Apache.NMS.IConnectionFactory.get_RedeliveryPolicy");
            }
            set
            {
                // A set can come before any get; attaching first keeps the seed-then-overwrite
                // order.
                this.AttachBackingFieldToRedeliveryPolicy();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionFactory),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IRedeliveryPolicy>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IRedeliveryPolicy>), this, typeof(global::Apache.NMS.IConnectionFactory), "RedeliveryPolicy", false, typeof(global::Apache.NMS.IRedeliveryPolicy)),
                    value);
                var callback = this.RedeliveryPolicySetIRedeliveryPolicy;
                // When the setter delegate handles the value, the behavior is not consulted.
                if (callback != null) { callback(value); return; }
                ((IStub)this).InstanceBehavior.VoidResult<StubIConnectionFactory>(this, "Apache.NMS.IConnectionFactory.set_RedeliveryPolicy");
            }
        }

        /// <summary>Sets the stub of IConnectionFactory.CreateConnection()</summary>
        global::Apache.NMS.IConnection global::Apache.NMS.IConnectionFactory.CreateConnection()
        {
            // There is no backing-field step for this method, only observer, then delegate field,
            // then behavior.
            var observer = ((IStubObservable)this).InstanceObserver;
            // Casting this to the interface reaches the explicit method, and the Func<IConnection>
            // cast picks the parameterless overload, so the observer receives a delegate to this
            // very method.
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.IConnectionFactory), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IConnection>)((global::Apache.NMS.IConnectionFactory)this).CreateConnection);
            // Inside the class, this.CreateConnection names the public delegate field rather than
            // this method, which can only be reached through the interface; null means no test
            // override.
            var callback = this.CreateConnection;
            if (callback != null) return callback();
            // This is the same accessor name the two-argument overload passes, so the name alone
            // does not tell the two overloads apart.
            return ((IStub)this).InstanceBehavior.Result<StubIConnectionFactory, IConnection>(this, "Apache.NMS.IConnectionFactory.CreateConnection");
        }
        
        /// <summary>Sets the stub of IConnectionFactory.CreateConnection(String userName, String password)</summary>
        global::Apache.NMS.IConnection global::Apache.NMS.IConnectionFactory.CreateConnection(string userName, string password)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            // The Func<string, string, IConnection> cast selects the two-argument overload, and
            // userName and password go to the observer as received, nulls included.
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.IConnectionFactory), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, global::Apache.NMS.IConnection>)((global::Apache.NMS.IConnectionFactory)this).CreateConnection, userName, password);
            var callback = this.CreateConnectionStringString;
            // The credentials reach the test's delegate unchanged; nothing here checks them for
            // null or empty.
            if (callback != null) return callback(userName, password);
            // Used when CreateConnectionStringString is unset; the credentials are not passed to
            // the behavior.
            return ((IStub)this).InstanceBehavior.Result<StubIConnectionFactory, IConnection>(this, "Apache.NMS.IConnectionFactory.CreateConnection");
        }
    }
}

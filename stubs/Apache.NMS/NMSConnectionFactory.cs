// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace Apache.NMS
{
    /// <summary>
    /// Finds the provider for a URI's scheme and creates its connection factory. The provider is named in
    /// nmsprovider-&lt;scheme&gt;.config beside the program: &lt;provider assembly="..." classFactory="..." /&gt;.
    /// </summary>
    public class NMSConnectionFactory
    {
        public NMSConnectionFactory(string providerURI, params object[] constructorParams) : this(new Uri(providerURI), constructorParams)
        {
        }

        public NMSConnectionFactory(Uri uriProvider, params object[] constructorParams)
        {
            ConnectionFactory = CreateConnectionFactory(uriProvider, constructorParams ?? new object[0]);
        }

        /// <summary>The provider's factory; src/ names no member that hands it out.</summary>
        private IConnectionFactory ConnectionFactory { get; }

        private static IConnectionFactory CreateConnectionFactory(Uri uri, object[] constructorParams)
        {
            string configFile = Path.Combine(AppContext.BaseDirectory, "nmsprovider-" + uri.Scheme.ToLowerInvariant() + ".config");
            if (!File.Exists(configFile))
            {
                throw new NMSConnectionException("No NMS provider serves the scheme '" + uri.Scheme + "': " + configFile + " not found.");
            }
            XElement provider = XDocument.Load(configFile).Root;
            string assemblyName = (string)provider.Attribute("assembly");
            string assemblyFile = Path.Combine(AppContext.BaseDirectory, assemblyName);
            Assembly assembly = File.Exists(assemblyFile) ? Assembly.LoadFrom(assemblyFile) : Assembly.Load(assemblyName);
            Type factoryType = assembly.GetType((string)provider.Attribute("classFactory"), true);
            object[] args = new object[constructorParams.Length + 1];
            args[0] = uri;
            constructorParams.CopyTo(args, 1);
            return (IConnectionFactory)Activator.CreateInstance(factoryType, args);
        }
    }
}

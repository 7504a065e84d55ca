// A stand-in for the POS back-end: the SOAP 1.1 envelope handling. The operations, their parameter
// names and types and their result types are read from the app's own contract (IPosService_APP and
// the welmerio.PosService data contracts), and the bodies are read and written with
// DataContractSerializer, as BasicHttpBinding does on the client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml;
using welmerio.PosService;

namespace PosServer
{
    public class SoapDispatcher
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string OpNs = "http://tempuri.org/";
        const string ActionPrefix = "http://tempuri.org/IPosService_APP/";

        class Operation
        {
            public string Name;
            public ParameterInfo[] Parameters;
            public Type ResultType;
            public MethodInfo Handler;
        }

        readonly Backend backend;
        readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();

        public SoapDispatcher(Backend backend)
        {
            this.backend = backend;
            var contract = typeof(IPosService_APP);
            foreach (var begin in contract.GetMethods())
            {
                var attr = begin.GetCustomAttribute<OperationContractAttribute>();
                if (attr == null || attr.Action == null) continue;
                string name = attr.Action.Substring(attr.Action.LastIndexOf('/') + 1);
                var end = contract.GetMethod("End" + begin.Name.Substring("Begin".Length));
                // The Begin method ends with (AsyncCallback callback, object asyncState).
                var parameters = begin.GetParameters().Take(begin.GetParameters().Length - 2).ToArray();
                var handler = typeof(Backend).GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null,
                    parameters.Select(p => p.ParameterType).ToArray(), null);
                // operations the app does not call are not served
                if (handler == null) continue;
                if (handler.ReturnType != end.ReturnType)
                    throw new InvalidOperationException("the stand-in answers " + name + " with the wrong type");
                operations[name] = new Operation { Name = name, Parameters = parameters, ResultType = end.ReturnType, Handler = handler };
            }
        }

        /// <summary>Answers one SOAP request; returns the HTTP status and the reply envelope.</summary>
        public int Handle(string soapAction, Stream requestBody, Stream response)
        {
            Operation op = null;
            try
            {
                var settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, DtdProcessing = DtdProcessing.Prohibit };
                using var reader = XmlDictionaryReader.CreateDictionaryReader(XmlReader.Create(requestBody, settings));
                if (!reader.ReadToFollowing("Body", SoapNs)) throw new FaultError("no SOAP body");
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.Read()) { }
                string name = reader.LocalName;
                string action = (soapAction ?? "").Trim('"');
                // A WCF endpoint picks the operation from the SOAPAction header alone and answers
                // an action it does not know with a fault, but this stub first takes the name of
                // the first element in the body and keeps it whenever the header is missing or
                // lacks the contract's action prefix.
                if (action.StartsWith(ActionPrefix)) name = action.Substring(ActionPrefix.Length);
                if (!operations.TryGetValue(name, out op)) throw new FaultError("the operation " + name + " is not served");

                var args = new object[op.Parameters.Length];
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Element)
                    {
                        int i = Array.FindIndex(op.Parameters, p => p.Name == reader.LocalName);
                        if (i < 0) { reader.Skip(); continue; }
                        var serializer = new DataContractSerializer(op.Parameters[i].ParameterType, reader.LocalName, reader.NamespaceURI);
                        args[i] = serializer.ReadObject(reader, false);
                    }
                }
                for (int i = 0; i < args.Length; i++)
                    if (args[i] == null && op.Parameters[i].ParameterType.IsValueType)
                        args[i] = Activator.CreateInstance(op.Parameters[i].ParameterType);

                object result;
                lock (backend.Sync)
                {
                    try
                    {
                        result = op.Handler.Invoke(backend, args);
                    }
                    catch (TargetInvocationException ex) when (ex.InnerException is PosError pe)
                    {
                        result = FailedResult(op, pe);
                    }
                }
                WriteReply(response, op, result);
                return 200;
            }
            catch (Exception ex)
            {
                var inner = ex is TargetInvocationException tie && tie.InnerException != null ? tie.InnerException : ex;
                WriteFault(response, inner.Message);
                return 500;
            }
        }

        static object FailedResult(Operation op, PosError error)
        {
            if (op.ResultType == typeof(PosInfo_NetPay_Result))
                return new PosInfo_NetPay_Result { HasError = true, ErrorMsg = error.Message, SuccessMsg = "" };
            return Backend.Failed(error);
        }

        static XmlDictionaryWriter Writer(Stream response) =>
            XmlDictionaryWriter.CreateTextWriter(response, new UTF8Encoding(false), false);

        static void WriteReply(Stream response, Operation op, object result)
        {
            using var w = Writer(response);
            w.WriteStartElement("s", "Envelope", SoapNs);
            w.WriteStartElement("s", "Body", SoapNs);
            w.WriteStartElement(op.Name + "Response", OpNs);
            new DataContractSerializer(op.ResultType, op.Name + "Result", OpNs).WriteObject(w, result);
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
        }

        static void WriteFault(Stream response, string message)
        {
            using var w = Writer(response);
            w.WriteStartElement("s", "Envelope", SoapNs);
            w.WriteStartElement("s", "Body", SoapNs);
            w.WriteStartElement("s", "Fault", SoapNs);
            w.WriteElementString("faultcode", "", "s:Server");
            w.WriteStartElement("faultstring", "");
            w.WriteAttributeString("xml", "lang", null, "zh-CN");
            w.WriteString(message ?? "");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
        }

        class FaultError : Exception
        {
            public FaultError(string message) : base(message) { }
        }
    }
}

// The start of the message library: it does the message bus host's part and no more. It composes
// the library's Lv conversion lists through MEF, takes one received message (its name as the first
// argument, its JSON body on standard input), turns it into the typed message with the library's
// To<MessageName>() converter, sends it on, and runs its Lv conversion where one is registered.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.Utils;
using Newtonsoft.Json;

namespace MessageLibrary.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exit code 2 marks wrong usage; 1 is kept for an unknown message name or a body that
            // is not JSON.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <MessageName> < body.json");
                return 2;
            }
            string name = args[0];
            Assembly library = typeof(TdmJsonConverter).Assembly;

            var conversions = new Dictionary<string, MessageConversion>();
            using (var container = new CompositionContainer(new AssemblyCatalog(library)))
            {
                // Dictionary.Add throws on a repeated key, so two exported lists that register the
                // same message name stop the run here.
                foreach (ILvConversion list in container.GetExportedValues<ILvConversion>())
                    foreach (KeyValuePair<string, MessageConversion> conversion in list.Conversions)
                        conversions.Add(conversion.Key, conversion.Value);
            }

            var header = new MessageHeader(name, MessageBase.JsonMimeType, null) { ReplyTo = "example-reply", CorrelationId = Guid.NewGuid().ToString() };
            // All of standard input becomes the body. Empty input gives an empty body, which the
            // typed messages read as a default body.
            var received = new GenericMessage(header, Encoding.UTF8.GetBytes(Console.In.ReadToEnd()));

            // A static class reflects as abstract and sealed, so only the static extension classes
            // are searched. The method must be named To plus the exact message name and take one
            // GenericMessage. If several match, the first one found wins.
            MethodInfo converter = library.GetTypes()
                .Where(type => type.IsAbstract && type.IsSealed && type.Name.EndsWith("MessageExtensions", StringComparison.Ordinal))
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(method => method.Name == "To" + name && method.GetParameters().Length == 1 && method.GetParameters()[0].ParameterType == typeof(GenericMessage));
            if (converter == null)
            {
                Console.WriteLine($"No converter takes the message {name}.");
                return 1;
            }

            try
            {
                // Reflection wraps whatever the converter throws in TargetInvocationException,
                // which is why the filter below unwraps it.
                var typed = (MessageBase)converter.Invoke(null, new object[] { received });
                Console.WriteLine($"{typed.GetType().FullName}");
                MethodInfo log = typed.GetType().GetMethod("GetBodyLogString", Type.EmptyTypes);
                if (log != null)
                    Console.WriteLine($"fields: {log.Invoke(typed, null)}");

                var sent = new GenericMessage(typed);
                // A null body prints as empty text.
                Console.WriteLine($"sent: {Encoding.UTF8.GetString(sent.BodyBytes ?? new byte[0])}");

                if (conversions.TryGetValue(name, out MessageConversion conversion))
                {
                    // ToLv and FromLv each replace the bytes of sent, so the second line shows the
                    // body after a full round trip.
                    conversion.ToLv(sent);
                    Console.WriteLine($"Lv: {Encoding.UTF8.GetString(sent.BodyBytes)}");
                    conversion.FromLv(sent);
                    Console.WriteLine($"from Lv: {Encoding.UTF8.GetString(sent.BodyBytes)}");
                }
                return 0;
            }
            catch (Exception e) when (Unwrap(e) is JsonException)
            {
                Console.WriteLine($"The body is not JSON for {name}: {Unwrap(e).Message}");
                return 1;
            }
        }

        private static Exception Unwrap(Exception e)
        {
            // Removes one level only. A wrapper without an inner exception is returned as it is.
            return e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
        }
    }
}

// Stand-in for the SIMPL program on a Crestron processor, the host of the modules: it creates the hub and the
// modules (or library classes) by name, starts them in the host's order, drives their inputs and reports their
// outputs. It does the host's part and no more.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Crestron.Logos.SplusObjects;
using WelnoVan;

namespace Example
{
    public class Host
    {
        /// <summary>
        /// Public so the caller can end the session through it, as Program does with Disconnect
        /// after input ends.
        /// </summary>
        public readonly FenlanixClass Hub = new FenlanixClass();
        /// <summary>
        /// Every started name, module or library object alike, keyed by the name given to Start;
        /// Command echoes any name not found here as unknown.
        /// </summary>
        private readonly Dictionary<string, object> devices = new Dictionary<string, object>();
        /// <summary>
        /// Filled only for modules: each maps signal names such as "IPADDRESS" or "NAME[2]" to
        /// their signal objects, and Command and Get use the presence of a name here to tell a
        /// module from a library class.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> signals = new Dictionary<string, Dictionary<string, object>>();
        /// <summary>
        /// Last reported text of each library object's public instance fields, kept so Changed
        /// reports only the fields whose text differs.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> fields = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>Raised with each line the host reports: "name SIGNAL = value" or "name field = value".</summary>
        public event Action<string> Report;

        /// <summary>Creates a module "UserModuleClass_NAME" or a library class "NAME" with its address ("ip" or "ip:port").</summary>
        public void Start(string name, string address)
        {
            Assembly product = typeof(FenlanixClass).Assembly;
            // Searches every type in the assembly that holds FenlanixClass; for a name "X" both
            // "UserModuleClass_X" and a class "X" match, the first one found wins, and First
            // throws InvalidOperationException when neither exists, so an unknown name stops
            // Start.
            Type type = product.GetTypes().First(t => t.Name == "UserModuleClass_" + name || t.Name == name);
            string[] ip = address.Split(':');
            object device;
            if (typeof(SplusObject).IsAssignableFrom(type))
            {
                SplusObject module = (SplusObject)Activator.CreateInstance(type, name, "", CrestronStringEncoding.eEncodingASCII);
                module.LogosSplusInitialize();
                module.LogosSimplSharpInitialize();
                // Collected only after both initialize calls, because Signals skips any field that
                // is still null.
                signals[name] = Signals(module);
                ((StringParameter)signals[name]["IPADDRESS"]).Set(ip[0]);
                // Reverse lookup from signal object to its name, so the change handler can print
                // which output changed.
                Dictionary<object, string> names = signals[name].ToDictionary(s => s.Value, s => s.Key);
                // Last printed text per output: an output is printed the first time it changes and
                // afterwards only when its text differs, so two changes to 5 in a row print one
                // line.
                Dictionary<object, string> shown = new Dictionary<object, string>();
                module.OutputChange += output =>
                {
                    // The lock keeps the check against shown and its update together when changes
                    // arrive on more than one thread.
                    lock (shown)
                    {
                        string value;
                        if (!shown.TryGetValue(output, out value) || value != Value(output))
                        {
                            shown[output] = Value(output);
                            Tell(name + " " + names[output] + " = " + Value(output));
                        }
                    }
                };
                // Runs after the handler is attached, so outputs set during start-up are reported
                // too.
                module.FunctionMain(null);
                device = module;
            }
            else
            {
                device = Activator.CreateInstance(type);
                // Stored before the events are hooked and Init runs, because Changed and Call both
                // look the name up in devices.
                devices[name] = device;
                // Snapshot taken before Init, so field changes that Init causes show up as
                // differences and get reported.
                fields[name] = Fields(device);
                // One handler serves every public event of the class; it ignores sender and args
                // and simply rescans the fields.
                EventHandler changed = (sender, args) => Changed(name);
                foreach (EventInfo e in type.GetEvents())
                {
                    // CreateDelegate rebinds the handler's method to each event's own delegate
                    // type; this works for types such as EventHandler<RaiseArgs> whose arguments
                    // are compatible with (object, EventArgs), and throws for an event with
                    // another signature.
                    e.AddEventHandler(device, Delegate.CreateDelegate(e.EventHandlerType, changed.Target, changed.Method));
                }
                // Init receives the address parts, for example two strings for "ip:port", and
                // Subscribe takes none; a missing method is only echoed as unknown.
                Call(name, "Init", ip);
                Call(name, "Subscribe");
            }
            // For a library class this rewrites the same entry; for a module it is the only place
            // the module is added.
            devices[name] = device;
        }

        /// <summary>Starts the hub once every driver's Init has run.</summary>
        public void Connect()
        {
            Hub.Init();
            Hub.Connect();
        }

        /// <summary>"name SIGNAL[i] value" drives a module input; "name Method args…" calls a library method.</summary>
        public void Command(string line)
        {
            // Splits into at most three words, so "X Method a b" gives a third word "a b", which
            // is split again when a method is called.
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            // Fewer than two words, or a name never started, is echoed back with "? ".
            if (words.Length < 2 || !devices.ContainsKey(words[0]))
            {
                Tell("? " + line);
                return;
            }
            // A started name without a signal table is a library class.
            if (!signals.ContainsKey(words[0]))
            {
                Call(words[0], words[1], words.Length > 2 ? words[2].Split(' ') : new string[0]);
                return;
            }
            object input;
            // An unknown signal leaves input null, which falls through every type test and is
            // echoed as unknown.
            signals[words[0]].TryGetValue(words[1], out input);
            string value = words.Length > 2 ? words[2] : "";
            // Analog values must parse as int within -32768..65535; the ushort cast wraps
            // negatives, so -1 arrives as 65535.
            int number;
            // A digital input is released on "0" and pushed on any other value, an empty one
            // included.
            if (input is DigitalInput && value == "0")
            {
                ((DigitalInput)input).Release();
            }
            else if (input is DigitalInput)
            {
                ((DigitalInput)input).Push();
            }
            else if (input is AnalogInput && int.TryParse(value, out number) && number >= short.MinValue && number <= ushort.MaxValue)
            {
                ((AnalogInput)input).Change((ushort)number);
            }
            else if (input is StringInput)
            {
                ((StringInput)input).Change(value);
            }
            else
            {
                // Also reached for an output signal or an analog value that fails to parse or lies
                // out of range.
                Tell("? " + line);
            }
        }

        /// <summary>The current value of a module output, or of a library class's public field.</summary>
        public string Get(string name, string signal)
        {
            // A module answers from its signal table; an unknown signal throws
            // KeyNotFoundException.
            if (signals.ContainsKey(name))
            {
                return Value(signals[name][signal]);
            }
            // A library object answers from a public field by reflection; an unknown field gives
            // null from GetField, and the GetValue call on it then throws.
            return Show(devices[name].GetType().GetField(signal).GetValue(devices[name]));
        }

        private void Call(string name, string method, params string[] args)
        {
            object device = devices[name];
            // Matches only by name and argument count and takes the first such method, so
            // overloads with the same count cannot be told apart.
            MethodInfo info = device.GetType().GetMethods().FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
            if (info == null)
            {
                Tell("? " + name + " " + method);
                return;
            }
            ParameterInfo[] parameters = info.GetParameters();
            object[] values = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                try
                {
                    // Converts each text argument to the parameter's type, e.g. "8000" to int for
                    // an int parameter; a failing conversion stops the call and echoes the whole
                    // command.
                    values[i] = Convert.ChangeType(args[i], parameters[i].ParameterType);
                }
                catch (Exception)
                {
                    Tell("? " + name + " " + method + " " + string.Join(" ", args));
                    return;
                }
            }
            // An exception thrown inside the method reaches the caller wrapped in a
            // TargetInvocationException.
            info.Invoke(device, values);
        }

        private void Changed(string name)
        {
            // The lock makes each comparison and snapshot replacement finish before the next
            // event's begins, whichever thread raises it.
            lock (fields)
            {
                Dictionary<string, string> now = Fields(devices[name]);
                foreach (KeyValuePair<string, string> field in now)
                {
                    // A type's public fields are fixed, so the old and new snapshots have the same
                    // keys.
                    if (fields[name][field.Key] != field.Value)
                    {
                        Tell(name + " " + field.Key + " = " + field.Value);
                    }
                }
                // The new snapshot replaces the old one, so each change is reported once.
                fields[name] = now;
            }
        }

        private void Tell(string line)
        {
            // Copied to a local so that a handler removed between the null check and the call
            // cannot leave it null.
            Action<string> handler = Report;
            if (handler != null)
            {
                handler(line);
            }
        }

        private static Dictionary<string, object> Signals(SplusObject module)
        {
            Dictionary<string, object> found = new Dictionary<string, object>();
            // Reads every instance field of the module, public or not.
            foreach (FieldInfo field in module.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                object value = field.GetValue(module);
                if (value == null || field.FieldType.Name == "CrestronString")
                {
                    continue;
                }
                PropertyInfo count = field.FieldType.GetProperty("Count");
                // A field type from the SplusObject namespace with a Count property is an array of
                // signals and expands into one entry per element, indexed from 1: a field IN with
                // Count 2 gives "IN[1]" and "IN[2]".
                if (field.FieldType.Namespace == typeof(SplusObject).Namespace && count != null)
                {
                    for (int i = 1; i <= (int)count.GetValue(value); i++)
                    {
                        found[field.Name + "[" + i + "]"] = field.FieldType.GetProperty("Item", new[] { typeof(int) }).GetValue(value, new object[] { i });
                    }
                }
                else if (field.FieldType.Namespace == typeof(SplusObject).Namespace)
                {
                    // Other types from that namespace are single signals; fields of types from any
                    // other namespace are left out.
                    found[field.Name] = value;
                }
            }
            return found;
        }

        private static Dictionary<string, string> Fields(object device)
        {
            // Only public instance fields, each turned into text by Show.
            return device.GetType().GetFields().Where(f => !f.IsStatic).ToDictionary(f => f.Name, f => Show(f.GetValue(device)));
        }

        private static string Value(object signal)
        {
            // Outputs that carry a value report that value; any other signal reports its ToString.
            if (signal is ValueOutput)
            {
                return ((ValueOutput)signal).Value.ToString();
            }
            return signal.ToString();
        }

        private static string Show(object value)
        {
            System.Collections.IEnumerable list = value as System.Collections.IEnumerable;
            // Strings are enumerable but are shown as they are; other collections become "[a,b]"
            // from each element's ToString.
            if (list != null && !(value is string))
            {
                return "[" + string.Join(",", list.Cast<object>()) + "]";
            }
            // Convert.ToString gives an empty string for null.
            return Convert.ToString(value);
        }
    }
}

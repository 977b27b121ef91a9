// Stand-in for the Crestron SIMPL+ runtime (Crestron.Logos.SplusObjects, Crestron.Logos.SplusLibrary), which no
// registry serves: only the members that the generated modules call (see ../shared/CRESTRON_API.md), plus the
// host's side of a signal (Push, Release, Change and OutputChange), which the SIMPL program drives on a processor.
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusLibrary
{
    using Crestron.Logos.SplusObjects;

    /// <summary>
    /// Imitates the SIMPL+ runtime on the host's side: the host drives inputs through Push, Release
    /// and Change, which run each registered handler at once on the calling thread, and module
    /// writes to outputs come back through the owning SplusObject's OutputChange event.
    /// </summary>
    public static class Functions
    {
        public static bool TestForTrue(int value)
        {
            return value != 0;
        }

        public static int BoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args)
        {
            return args.Index;
        }
    }
}

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs
    {
        public readonly int Index;

        public SignalEventArgs(int index)
        {
            Index = index;
        }
    }

    public class InputChangeHandlerWrapper
    {
        public readonly Func<object, object> Handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool isStateless)
        {
            Handler = handler;
        }
    }

    public class HandlerList : List<InputChangeHandlerWrapper>
    {
        public void Fire(SignalEventArgs args)
        {
            foreach (InputChangeHandlerWrapper wrapper in ToArray())
            {
                wrapper.Handler(args);
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNVRAM, bool isStruct) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }

        /// <summary>
        /// Does nothing here, so NVRAM fields keep no value across restarts, unlike a processor,
        /// where SIMPL+ NVRAM variables persist through power cycles.
        /// </summary>
        public void PopulateCustomAttributeList(bool isNVRAM) { }
    }

    public abstract class SplusObject
    {
        public readonly string InstanceName;
        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, StringParameter> m_ParameterList = new Dictionary<uint, StringParameter>();
        protected SplusStructureBase NVRAM;

        /// <summary>Host side: raised with the output signal whose value was set.</summary>
        public event Action<object> OutputChange;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            InstanceName = instanceName;
        }

        public virtual object FunctionMain(object obj)
        {
            return obj;
        }

        public virtual void LogosSplusInitialize() { }

        public virtual void LogosSimplSharpInitialize() { }

        /// <summary>
        /// Only returns a fresh context and starts no thread, so event handlers run on the host's
        /// calling thread, unlike a processor, where each SIMPL+ event runs in its own thread.
        /// </summary>
        protected SplusExecutionContext SplusThreadStartCode(object eventInfo)
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode()
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            return new SplusExecutionContext();
        }

        protected void ObjectCatchHandler(Exception e)
        {
            ErrorLog.Error("[{0}] {1}", InstanceName, e);
        }

        protected void ObjectFinallyHandler() { }

        protected void ObjectFinallyHandler(object eventInfo) { }

        protected void WaitForInitializationComplete() { }

        protected void Trace(string format, params object[] args)
        {
            CrestronConsole.PrintLine(format, args);
        }

        internal void Changed(object output)
        {
            Action<object> handler = OutputChange;
            if (handler != null)
            {
                handler(output);
            }
        }
    }

    public class DigitalInput
    {
        private readonly int index;
        public readonly HandlerList OnDigitalPush = new HandlerList();
        public readonly HandlerList OnDigitalRelease = new HandlerList();

        public DigitalInput(uint join, SplusObject owner) : this(join, join, owner) { }

        public DigitalInput(uint join, uint arrayBase, SplusObject owner)
        {
            index = (int)(join - arrayBase) + 1;
        }

        /// <summary>Host side: the signal goes high.</summary>
        public void Push()
        {
            OnDigitalPush.Fire(new SignalEventArgs(index));
        }

        /// <summary>Host side: the signal goes low.</summary>
        public void Release()
        {
            OnDigitalRelease.Fire(new SignalEventArgs(index));
        }
    }

    public class AnalogInput
    {
        private readonly int index;
        public readonly HandlerList OnAnalogChange = new HandlerList();
        public ushort UshortValue { get; private set; }

        public short ShortValue
        {
            get { return (short)UshortValue; }
        }

        public AnalogInput(uint join, SplusObject owner) : this(join, join, owner) { }

        public AnalogInput(uint join, uint arrayBase, SplusObject owner)
        {
            index = (int)(join - arrayBase) + 1;
        }

        /// <summary>Host side: the signal takes a new value.</summary>
        public void Change(ushort value)
        {
            UshortValue = value;
            OnAnalogChange.Fire(new SignalEventArgs(index));
        }
    }

    public class StringInput
    {
        private readonly int maxLength;
        private string value = "";
        public readonly HandlerList OnSerialChange = new HandlerList();

        public StringInput(uint join, int maxLength, SplusObject owner)
        {
            this.maxLength = maxLength;
        }

        /// <summary>Host side: the signal takes a new value.</summary>
        public void Change(string text)
        {
            value = text.Length > maxLength ? text.Substring(0, maxLength) : text;
            OnSerialChange.Fire(new SignalEventArgs(1));
        }

        public override string ToString()
        {
            return value;
        }
    }

    /// <summary>An output whose last value can be read back.</summary>
    public abstract class ValueOutput
    {
        private readonly SplusObject owner;
        private ushort value;

        protected ValueOutput(SplusObject owner)
        {
            this.owner = owner;
        }

        public ushort Value
        {
            get { return value; }
            set { this.value = value; owner.Changed(this); }
        }
    }

    public class DigitalOutput : ValueOutput
    {
        public DigitalOutput(uint join, SplusObject owner) : base(owner) { }
    }

    public class AnalogOutput : ValueOutput
    {
        public AnalogOutput(uint join, SplusObject owner) : base(owner) { }
    }

    public class CrestronString
    {
        protected readonly SplusObject owner;
        private readonly int maxLength;
        private string value = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner)
        {
            this.owner = owner;
            this.maxLength = maxLength;
        }

        public void UpdateValue(string text)
        {
            value = text == null ? "" : text.Length > maxLength ? text.Substring(0, maxLength) : text;
            Updated();
        }

        public void UpdateValue(CrestronString text)
        {
            UpdateValue(text.ToString());
        }

        protected virtual void Updated() { }

        public override string ToString()
        {
            return value;
        }
    }

    public class StringOutput : CrestronString
    {
        public StringOutput(uint join, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, 65535, owner) { }

        protected override void Updated()
        {
            owner.Changed(this);
        }
    }

    public class StringParameter
    {
        private string value = "";

        public StringParameter(uint join, SplusObject owner) { }

        /// <summary>Host side: the parameter's text, set before FunctionMain.</summary>
        public void Set(string text)
        {
            value = text;
        }

        public override string ToString()
        {
            return value;
        }
    }

    public class InOutArray<T>
    {
        private readonly T[] items;

        public InOutArray(int size, SplusObject owner)
        {
            items = new T[size];
        }

        /// <summary>Host side: how many signals the array holds.</summary>
        public int Count
        {
            get { return items.Length; }
        }

        public T this[int index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }

        public T this[uint index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }
    }
}

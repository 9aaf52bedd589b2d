// Stand-in for the vision engine's algorithm-tool contracts (SysaLix.EVSCore.AlgorithmTools).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Newtonsoft.Json;
using SysaLix.EVSCore.Camera;

namespace SysaLix.EVSCore.AlgorithmTools
{
    /// <summary>A measurement step of an image-process flow.</summary>
    public interface IAlgorithmTool
    {
        string Id { get; set; }
        string Name { get; set; }
        /// <summary>Index of the image-process flow (camera) the tool belongs to.</summary>
        int CcdIndex { get; set; }
        /// <summary>Results by name; numbers are boxed floats.</summary>
        Dictionary<string, AlgorithmToolProperty> OutputProperties { get; }
        /// <summary>True when the last run failed or a result is outside its limits.</summary>
        bool IsNG { get; }
        /// <summary>The image regions the tool looks at.</summary>
        Rectangle[] Rois { get; }
        /// <summary>Prepares the tool among the other tools of its flow.</summary>
        void Init(IEnumerable<IAlgorithmTool> flowTools, bool editing);
        /// <summary>Measures on a 2D image or a height image (the one the tool needs).</summary>
        void Run(Bitmap image, Image3D image3D);
    }

    /// <summary>Tools that compute from other tools' results instead of an image.</summary>
    public interface IMathematicalOperationTool
    {
    }

    /// <summary>A result of a tool, with its tolerance.</summary>
    public class AlgorithmToolProperty
    {
        /// <summary>The result, a boxed float (null before the first run).</summary>
        [JsonIgnore]
        public object Value
        {
            get => Number;
            set => Number = value == null ? (float?)null : Convert.ToSingle(value);
        }

        /// <summary>Value as saved: JSON would give a number back as a double.</summary>
        public float? Number { get; set; }

        public float? LowerLimit { get; set; }
        public float? HighLimit { get; set; }

        [JsonIgnore]
        public bool IsNG => Value is float v && (float.IsNaN(v) || v < LowerLimit || v > HighLimit);
    }

    /// <summary>A tool type that can be added to a flow.</summary>
    public class AlgorithmToolInfo
    {
        public AlgorithmToolInfo(string name, Type toolType)
        {
            Name = name;
            ToolType = toolType;
        }

        public string Name { get; }
        public Type ToolType { get; }

        public override string ToString() => Name;
    }

    /// <summary>
    /// Common part of the measurement tools: one main result with its limits (edited as the tool's
    /// LowerLimit/HighLimit), more results if the tool has them, NG when the measurement fails
    /// (results are NaN) or the main result is out of limits.
    /// </summary>
    public abstract class AlgorithmToolBase : IAlgorithmTool
    {
        protected AlgorithmToolBase(string mainOutput, params string[] otherOutputs)
        {
            MainOutput = mainOutput;
            OutputProperties[mainOutput] = new AlgorithmToolProperty();
            foreach (var name in otherOutputs) OutputProperties[name] = new AlgorithmToolProperty();
        }

        [Category("工具"), ReadOnly(true)]
        public string Id { get; set; }

        [Category("工具")]
        public string Name { get; set; }

        [Browsable(false)]
        public int CcdIndex { get; set; }

        [Browsable(false), JsonProperty]
        public Dictionary<string, AlgorithmToolProperty> OutputProperties { get; private set; } = new Dictionary<string, AlgorithmToolProperty>();

        [Browsable(false), JsonIgnore]
        public string MainOutput { get; }

        [Category("判定"), DisplayName("下限"), JsonIgnore]
        public float? LowerLimit
        {
            get => OutputProperties[MainOutput].LowerLimit;
            set => OutputProperties[MainOutput].LowerLimit = value;
        }

        [Category("判定"), DisplayName("上限"), JsonIgnore]
        public float? HighLimit
        {
            get => OutputProperties[MainOutput].HighLimit;
            set => OutputProperties[MainOutput].HighLimit = value;
        }

        [Browsable(false), JsonIgnore]
        public bool IsNG => OutputProperties[MainOutput].IsNG;

        [Browsable(false), JsonIgnore]
        public abstract Rectangle[] Rois { get; }

        /// <summary>Measurement tools take no input from other tools, so there is nothing to link.</summary>
        public virtual void Init(IEnumerable<IAlgorithmTool> flowTools, bool editing)
        {
        }

        public void Run(Bitmap image, Image3D image3D)
        {
            foreach (var output in OutputProperties.Values) output.Value = float.NaN;
            try
            {
                Measure(image, image3D);
            }
            catch (Exception)
            {
                // A tool that cannot measure on this image reports NaN (NG) rather than stopping the flow.
                foreach (var output in OutputProperties.Values) output.Value = float.NaN;
            }
        }

        /// <summary>Sets the outputs from the image; throws or leaves NaN when it cannot measure.</summary>
        protected abstract void Measure(Bitmap image, Image3D image3D);

        protected void SetOutput(string name, double value) => OutputProperties[name].Value = (float)value;
    }
}

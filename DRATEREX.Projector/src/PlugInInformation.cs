/*
 * Holds what is known about one projector plug-in: display name, support flag, model type and
 * group, the file it was loaded from, and the types used for its UI, projector and host. FileName
 * can only be set through the constructor.
 */
using System;

namespace DRATEREX.Tools
{
	public sealed class PlugInInformation
	{
		public string Name { get; set; } = string.Empty;
        public bool Supported { get; set; } = true;
		public ModelType ModelType { get; set; } = ModelType.Unknown;
		public ModelGroup ModelGroup { get; set; } = ModelGroup.None;

		public PlugInInformation()
		{
		}

		public PlugInInformation(string fileName)
		{
            FileName = fileName;
		}

		public override string ToString()
		{
			return Name + " ID=" + ((int)ModelType).ToString();
		}

		public string FileName { get; private set; }
		public Type UIType { get; set; }
		public Type ProjectorType { get; set; }
		public Type ProjectorHostType { get; set; }
	}
}

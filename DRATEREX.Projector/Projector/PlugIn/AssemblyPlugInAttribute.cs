/*
 * Assembly-level marker that a plug-in DLL carries to give its model ID and the full names of its
 * UI and projector classes. PlugInManager.LoadPlugIns reads these values to register the plug-in.
 */
using System;

namespace DRATEREX.Projector.PlugIn
{
	[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
	public sealed class AssemblyPlugInAttribute : Attribute
	{
		private int _modelID;
		private string _projectorClassName;
		private string _uiClassName;

		public AssemblyPlugInAttribute(int modelID, string projectorClassName, string uiClassName)
		{
			_modelID = modelID;
			_uiClassName = uiClassName;
			_projectorClassName = projectorClassName;
		}

		public int ModelID
		{
			get { return _modelID; }
		}

		public string UIPlugInClass
		{
			get { return _uiClassName; }
		}

		public string ProjectorPlugInClass
		{
			get { return _projectorClassName; }
		}
	}
}

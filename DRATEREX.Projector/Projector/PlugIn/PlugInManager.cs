/*
 * Keeps a static registry of plug-ins keyed by model ID and creates instances of their types on
 * demand. LoadPlugIns scans the PlugIns folder beside the application for *.Plugin.dll files,
 * reads each assembly's AssemblyPlugInAttribute and records the types it names, while
 * AppendPlugIns adds entries directly. The Create methods look up a model ID and return null when
 * it is not registered. Loading must come before creation, and a later entry with the same ID
 * replaces the earlier one.
 */
using System;
using DRATEREX.Tools;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace DRATEREX.Projector.PlugIn
{
	public sealed class PlugInManager
	{
		static readonly DPLogger log = DPLogger.GetLogger(typeof(PlugInManager));

		#region Fields
		static private Dictionary<int, PlugInInformation> _plugIns = new Dictionary<int, PlugInInformation>();
		#endregion Fields

		public static object CreateUIPlugIn(int modelID)
		{
			object instance = null;
			if (_plugIns.ContainsKey(modelID))
			{
				Type pluginType = _plugIns[modelID].UIType;
				instance = Activator.CreateInstance(pluginType);
			}
			return instance;
		}

		/// <summary>
		/// Also returns null when the plug-in has no Host type, meaning no class named after the
		/// projector class with Host appended.
		/// </summary>
		public static object CreateProjectorHostPlugIn(ModelType modeltype)
		{
			object instance = null;
			int modelID = (int)modeltype;
			if (_plugIns.ContainsKey(modelID))
			{
				Type pluginType = _plugIns[modelID].ProjectorHostType;
				if (pluginType != null)
					instance = Activator.CreateInstance(pluginType);
			}

			return instance;
		}

		/// <summary>
		/// projectorInfo is passed as the single constructor argument, so the projector type needs
		/// a matching one-parameter constructor.
		/// </summary>
		public static object CreateProjectorPlugIn(int modelID, object projectorInfo)
		{
			object instance = null;
			if (_plugIns.ContainsKey(modelID))
			{
				Type pluginType = _plugIns[modelID].ProjectorType;
				instance = Activator.CreateInstance(pluginType, projectorInfo);
			}

			return instance;
		}

		public static PlugInInformation[] GetLoadedPlugIns()
		{
			PlugInInformation[] pinfo = new PlugInInformation[_plugIns.Count];
			_plugIns.Values.CopyTo(pinfo, 0);

			return pinfo;
		}

		public static void AppendPlugIns(PlugInInformation pinfo)
		{
			if (pinfo == null)
				return;

			_plugIns[(int)pinfo.ModelType] = pinfo;
		}

		static PlugInManager()
		{
		}

		public static void LoadPlugIns()
		{
			string plugInPath = AppDomain.CurrentDomain.BaseDirectory + "PlugIns\\";
			if (Directory.Exists(plugInPath))
			{
				string[] fileNames = Directory.GetFiles(plugInPath, "*.Plugin.dll");
				// An existing but empty folder is an error, just like a missing folder.
				if (fileNames.Length == 0)
					throw new FileNotFoundException("No application Plug-ins could be found in ( \\PlugIns ).");

				// iterate through folder files - get assembly details from attribute
				for (int i = 0; i < fileNames.Length; i++)
				{
					try
					{
						// A file that fails to load, or that has bad types, is traced and skipped.
						Assembly pluginAssembly = Assembly.LoadFrom(fileNames[i]);
						if (pluginAssembly != null)
						{
							object[] assemblyAttributes = pluginAssembly.GetCustomAttributes(typeof(AssemblyPlugInAttribute), false);
							if (assemblyAttributes.Length > 0)
							{
								AssemblyPlugInAttribute pinfo = assemblyAttributes[0] as AssemblyPlugInAttribute;
								if (pinfo != null)
								{
									var pi = new PlugInInformation(fileNames[i]);
									ModelType mtype;
									// An ID outside ModelType is still registered, under its raw
									// ID, with the Name "Unknown".
									if(Enum.IsDefined(typeof(ModelType), pinfo.ModelID))
										mtype = (ModelType)pinfo.ModelID;
									else
										mtype = ModelType.Unknown;

									pi.ModelType = mtype;
									pi.Name = pi.ModelType.ToString();
									// Assembly.GetType returns null for a name the assembly does
									// not define, so any of these three types may be null.
									pi.UIType = pluginAssembly.GetType(pinfo.UIPlugInClass);
									pi.ProjectorType = pluginAssembly.GetType(pinfo.ProjectorPlugInClass);
									pi.ProjectorHostType = pluginAssembly.GetType(pinfo.ProjectorPlugInClass + "Host");

									_plugIns[pinfo.ModelID] = pi;
								}
							}
						}
					}
					catch (Exception ex)
					{
						log.Error("Plug-in " + fileNames[i] + " could not be loaded: " + ex);
					}
				}
			}
			else
				throw new DirectoryNotFoundException("No application Plug-ins folder could be found ( \\PlugIns ).");
		}
	}
}

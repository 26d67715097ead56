/*
 * Holds a workspace's projector views, groups and MLS groups in a JSON-serialisable
 * WorkspaceFileData and moves them between disk and the UI element lists. Load resets the data,
 * then picks the JSON reader or the older XML reader by file extension; saving always writes JSON.
 * SaveViews, SaveGroups and SaveMlsGroups copy UI elements into the data before Save writes it.
 * The three list properties expose whatever FileData currently holds.
 */
using Main = DRATEREX.Application.Forms.MainForm;
using DRATEREX.Projector;
using DRATEREX.Tools;
using log4net;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Newtonsoft.Json;

namespace DRATEREX.Application
{
	public class WorkspaceFile
	{
		public WorkspaceFile()
		{
		}

		static readonly DPLogger log = DPLogger.GetLogger(typeof(WorkspaceFile));
		public const string DefName = "Workspace";
		public const string FileXmlExt = "workspace";
		public const string FileJsonExt = "dpsj";
		public const string LoadFilter = "Brightwave Workspace (*.dpsj;*.workspace)|*.dpsj;*.workspace";
		public const string SaveFilter = "Brightwave Workspace (*.dpsj)|*.dpsj";
		/// <summary>
		/// Filled on the first read of DefaultWorkspaceFolder and reused afterwards.
		/// </summary>
		static string _defaultPath = null;

		/// <summary>
		/// The Order values fix the JSON output as views, then groups, then MLS groups; Comment and
		/// Version are set on the base handler and saved with the data.
		/// </summary>
		internal class WorkspaceFileData : JsonFileHandler
		{
			[JsonProperty(Order = 10)]
			public List<Pjt> Views = new List<Pjt>();
			[JsonProperty(Order = 20)]
			public List<PjtGroups> Groups = new List<PjtGroups>();
			[JsonProperty(Order = 30)]
			public List<PjtGroups> MlsGroups = new List<PjtGroups>();

			public WorkspaceFileData()
			{
				Comment = "Workspace Settings";
				Version = "1.0";
			}
			public void Reset()
			{
				Views.Clear();
				Groups.Clear();
				MlsGroups.Clear();
			}
		}

		/// <summary>
		/// These return the current FileData lists; after LoadJson replaces FileData, list
		/// references fetched earlier still point to the old lists.
		/// </summary>
		public List<Pjt> ProjectorViews { get { return FileData.Views; } }
		public List<PjtGroups> ProjectorGroups { get { return FileData.Groups; } }
		public List<PjtGroups> ProjectorMlsGroups { get { return FileData.MlsGroups; } }

		const string ELEMENT_WORKSPACE = "Workspace";
		const string ELEMENT_GROUPS = "Groups";
		const string ELEMENT_GROUP = "Group";
		const string ELEMENT_PROJECTOR = "Projector";
		const string ELEMENT_PROJECTORS = "Projectors";
		const string ATTRIBUTE_PROJ_NAME = "Name";
		const string ATTRIBUTE_PROJ_ID = "Id";
		const string ATTRIBUTE_PROJ_MODEL = "Model";
		const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		const string ATTRIBUTE_GROUP_NAME = "Name";

		WorkspaceFileData FileData = new WorkspaceFileData();

		/// <summary>
		/// Expects a Workspace root holding Projectors and then Groups, in that order; a mismatch
		/// makes ReadStartElement throw, which propagates out of Load. MLS groups are never read
		/// from XML.
		/// </summary>
		private bool LoadXML(string fileName)
		{
			using (XmlTextReader reader = new XmlTextReader(fileName))
			{
				reader.XmlResolver = null;
				reader.WhitespaceHandling = WhitespaceHandling.None;
				reader.MoveToContent();
				reader.ReadStartElement(ELEMENT_WORKSPACE);
				ReadViews(reader);
				ReadGroups(reader);
				if (reader.Name == ELEMENT_WORKSPACE)
					reader.ReadEndElement();
			}
			return true;
		}

		/// <summary>
		/// The Id attribute becomes the Mac field; a null list skips the add.
		/// </summary>
		void Load(List<Pjt> list, string id, string name, string model, string serial)
		{
			if (list != null)
				list.Add(new Pjt() { Mac = id, Name = name, Model = model, Serial = serial });
		}

		private void ReadViews(XmlTextReader reader)
		{
			// Each projector comes from attributes only, and missing attributes give null fields;
			// Read() then steps past the element.
			reader.ReadStartElement(ELEMENT_PROJECTORS);
			while (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				string id = reader.GetAttribute(ATTRIBUTE_PROJ_ID);
				string name = reader.GetAttribute(ATTRIBUTE_PROJ_NAME);
				string serial = reader.GetAttribute(ATTRIBUTE_PROJ_SERIAL);
				string model = reader.GetAttribute(ATTRIBUTE_PROJ_MODEL);
				Load(FileData.Views, id, name, model, serial);
				reader.Read();
			}
			// The name check skips ReadEndElement when there is no Projectors end tag to consume,
			// as with a self-closing element, where the call would throw.
			if (reader.Name == ELEMENT_PROJECTORS)
				reader.ReadEndElement();
		}

		private void ReadGroups(XmlTextReader reader)
		{
			reader.ReadStartElement(ELEMENT_GROUPS);
			while (reader.IsStartElement(ELEMENT_GROUP))
			{

				var grp = new PjtGroups();
				var name = reader.GetAttribute(ATTRIBUTE_GROUP_NAME);
				grp.Name = name;

				// A group with no Projector descendant is stepped past and never added to Groups,
				// so empty groups are dropped on load.
				if (!reader.ReadToDescendant(ELEMENT_PROJECTOR))
				{
					reader.Read();     //Its an emprty group
				}
				else
				{
					if (reader.ReadState != ReadState.EndOfFile)
						while (reader.IsStartElement(ELEMENT_PROJECTOR))
						{
							string id = reader.GetAttribute(ATTRIBUTE_PROJ_ID);
							string name1 = reader.GetAttribute(ATTRIBUTE_PROJ_NAME);
							string serial = reader.GetAttribute(ATTRIBUTE_PROJ_SERIAL);
							string model = reader.GetAttribute(ATTRIBUTE_PROJ_MODEL);
							Load(grp.Projectors, id, name1, model, serial);
							reader.Read();
						}

					if (reader.Name == ELEMENT_GROUP)
						reader.ReadEndElement();

					FileData.Groups.Add(grp);
				}
			}
			if (reader.Name == ELEMENT_GROUPS)
				reader.ReadEndElement();
		}

		[JsonIgnoreAttribute]
		public static string DefaultWorkspaceFolder
		{
			get
			{
				if (_defaultPath == null)
				{
					_defaultPath = FileHelper.GetWorkspacePath();

					if (!Directory.Exists(_defaultPath))
						Directory.CreateDirectory(_defaultPath);
				}
				return _defaultPath;
			}
		}

		/// <summary>
		/// A null or missing file returns false before Reset, keeping the current data. The
		/// extension test is a case-insensitive suffix match without the dot, so "a.DPSJ" loads as
		/// JSON; any other name returns false with the data already cleared.
		/// </summary>
		public bool Load(string filename)
		{
			if (filename == null)
				return false;

			filename = filename.Trim();

			if (!File.Exists(filename))
			{
				log.Error("File not found " + filename);
				return false;
			}

			FileData.Reset();

			if (filename.EndsWith(FileJsonExt, true, null))
				return LoadJson(filename);
			else if (filename.EndsWith(FileXmlExt, true, null))
				return LoadXML(filename);

			return false;
		}

		/// <summary>
		/// FileData is replaced only by a successfully parsed, error-free object; otherwise the
		/// shared ErrorMsg is logged and the reset data remains.
		/// </summary>
		private bool LoadJson(string filename)
		{
			log.Info("Loading Json " + filename);

			var o = JsonFileHandler.LoadFile(filename, typeof(WorkspaceFileData));
			if (o != null && o is WorkspaceFileData)
			{
				var file = (WorkspaceFileData)o;
				if (!file.Error)
				{
					FileData = file;
					log.Debug("loaded ok");
					return true;
				}
			}

			log.Error("Failed to load file: " + JsonFileHandler.ErrorMsg);

			return false;

		}

		/// <summary>
		/// Writes JSON whatever extension the name has.
		/// </summary>
		public bool Save(string filename)
		{
			log.Info("Save to Json: " + filename);
			return FileData.SaveFile(filename, false);
		}

		void Save(List<Pjt> list, ProjectorViewElement pjt)
		{
			if (list == null || pjt == null)
				return;

			list.Add(new Pjt() { Mac = pjt.MAC, Name = pjt.Name, Model = pjt.Model, Serial = pjt.Serial });
		}

		/// <summary>
		/// A null list returns early, leaving the previously loaded views in place.
		/// </summary>
		internal void SaveViews(List<ProjectorViewElement> views)
		{
			if (views == null)
				return;

			// Views are replaced by the given list, even when it is empty; a null list keeps the
			// previously loaded views.
			ProjectorViews.Clear();

			foreach (ProjectorViewElement pjt in views)
			{
				Save(ProjectorViews, pjt);
			}

		}

		internal void SaveGroups(List<ProjectorGroupElement> grp)
		{
			SaveGroup(grp, FileData.Groups);
		}

		internal void SaveMlsGroups(List<ProjectorGroupElement> grp)
		{
			SaveGroup(grp, FileData.MlsGroups, true);
		}

		/// <summary>
		/// glist is cleared before the groups are added, so each call replaces the stored groups.
		/// </summary>
		private void SaveGroup(List<ProjectorGroupElement> prjgrp, List<PjtGroups> glist, bool mlsgroup = false)
		{
			// A null or empty input leaves the stored groups untouched; unlike SaveViews, an empty
			// list does not clear them.
			if (prjgrp == null || prjgrp.Count == 0 || glist == null)
				return;

			glist.Clear();

			foreach (ProjectorGroupElement grp in prjgrp)
			{
				PjtGroups pgrp = new PjtGroups();
				glist.Add(pgrp);


				// MLS groups keep only the name and group ID serial, with no projector list;
				// ordinary groups copy each member view through Save.
				if (mlsgroup)
				{
					pgrp.Name = grp.Name;
					pgrp.GID = grp.GroupIDSerial;
				}
				else
				{
					pgrp.Name = grp.Name;
					foreach (ProjectorViewElement pjt in grp.ViewElements)
					{
						Save(pgrp.Projectors, pjt);
					}
				}
			}
		}

	}
}

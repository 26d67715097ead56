/*
 * Builds a static table that maps each projector ModelType to a PlugInInformation and serves it to
 * the rest of the program. The table is filled when the class is first used: each entry comes from
 * Load, which builds three assembly-qualified type names from the enum member name and resolves
 * them with Type.GetType. GetLoadedProjectorInfo and LoadProjectors both walk the same public
 * dictionary and skip entries whose Supported flag is false. CreateProjectorPlugIn looks up one
 * entry and instantiates its ProjectorType by reflection. Because the initializer uses indexer
 * assignment, a repeated key would silently replace the earlier entry instead of throwing.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// ProjectorLoader
    /// </summary>
    public sealed class ProjectorLoader
    {
        //=========================================================================
        /// <summary>
        /// List of all DRATEREX - Controlled Projectors
        /// </summary>
        /// <remarks></remarks>
        public static Dictionary<ModelType,PlugInInformation> ProjectorList = new Dictionary<ModelType,PlugInInformation>
        {
            [ModelType.EVisionLaser10K] = Load(ModelGroup.EVision, ModelType.EVisionLaser10K, "E-Vision Laser 10K" ),
            [ModelType.EVisionLaser13KWU] = Load(ModelGroup.EVision, ModelType.EVisionLaser13KWU, "E-Vision Laser 13000 WU" ),
            [ModelType.EVisionLaser15KWU] = Load(ModelGroup.EVision, ModelType.EVisionLaser15KWU, "E-Vision Laser 15000 WU" ),
            [ModelType.EVision13000WU] = Load(ModelGroup.EVision, ModelType.EVision13000WU, "E-Vision 13000 WU" ),
            [ModelType.EVisionLaser4K] = Load(ModelGroup.EVision, ModelType.EVisionLaser4K, "E-Vision Laser 4K" ),

            [ModelType.EVision4K11KUHD] = Load(ModelGroup.EVision, ModelType.EVision4K11KUHD, "E-Vision Laser 11000 4K-UHD" ),
            [ModelType.EVision7500] = Load(ModelGroup.EVision, ModelType.EVision7500, "E-Vision 7500" ),
            [ModelType.EVision8500] = Load(ModelGroup.EVision, ModelType.EVision8500, "E-Vision Laser 8500" ),
            [ModelType.HIGHliteLaser]  = Load(ModelGroup.HIGHlite, ModelType.HIGHliteLaser, "HIGHlite Laser" ),
            [ModelType.HIGHliteLaser4K]  = Load(ModelGroup.HIGHlite, ModelType.HIGHliteLaser4K, "HIGHlite Laser 4K" ),
            [ModelType.HIGHliteLaser2] = Load(ModelGroup.HIGHlite, ModelType.HIGHliteLaser2, "HIGHlite Laser II" ),
            [ModelType.Insight2KHead] = Load(ModelGroup.Insight,ModelType.Insight2KHead, "Insight 2K Head" ),
            [ModelType.Insight4K3D120] = Load(ModelGroup.Insight, ModelType.Insight4K3D120, "Insight 4K 3D 120" ),
            [ModelType.Insight4K3D240] = Load(ModelGroup.Insight, ModelType.Insight4K3D240, "Insight 4K 3D 240" ),
            [ModelType.Insight4K3D360] = Load(ModelGroup.Insight, ModelType.Insight4K3D360, "Insight 4K 3D 360" ),
            [ModelType.Insight4K3D40K] = Load(ModelGroup.Insight, ModelType.Insight4K3D40K, "Insight 4K 3D 40K" ),
            [ModelType.Insight4KDualLaser] = Load(ModelGroup.Insight, ModelType.Insight4KDualLaser, "Insight 4K Dual Laser" ),
            [ModelType.Insight4KHead] = Load(ModelGroup.Insight, ModelType.Insight4KHead, "Insight 4K Head" ),
            [ModelType.InsightLaser8KG2] = Load(ModelGroup.Insight, ModelType.InsightLaser8KG2, "Insight 8K G2" ),

            [ModelType.SatelliteInsightController] = Load(ModelGroup.Insight, ModelType.SatelliteInsightController, "Satellite Insight Controller" ),
            [ModelType.SatelliteInsightHead] = Load(ModelGroup.Insight, ModelType.SatelliteInsightHead, "Satellite Insight Head" ),
            [ModelType.SatelliteInsightHead4K3D120] = Load(ModelGroup.Insight, ModelType.SatelliteInsightHead4K3D120, "Satellite Insight Head 4K3D120" ),
            [ModelType.SatelliteInsightHead4K3D360] = Load(ModelGroup.Insight, ModelType.SatelliteInsightHead4K3D360, "Satellite Insight Head 4K3D360" ),
            [ModelType.SatelliteInsightHead4K3D360v2] = Load(ModelGroup.Insight, ModelType.SatelliteInsightHead4K3D360v2, "Satellite Insight Head 4K3D360v2" ),
            [ModelType.SatelliteInsightSPH4K] = Load(ModelGroup.Insight, ModelType.SatelliteInsightSPH4K, "Satellite Insight SPH 4K" ),
            [ModelType.SatelliteInsightSPH4KMV] = Load(ModelGroup.Insight, ModelType.SatelliteInsightSPH4KMV, "Satellite Insight SPH 4K MV" ),
            [ModelType.SatelliteInsightSource] = Load(ModelGroup.Insight, ModelType.SatelliteInsightSource, "Satellite Insight Source" ),
            [ModelType.SatelliteInsightSourceV2] = Load(ModelGroup.Insight, ModelType.SatelliteInsightSourceV2, "Satellite Insight Source V2" ),
            [ModelType.SatelliteInsightHead8K120] = Load(ModelGroup.Insight, ModelType.SatelliteInsightHead8K120, "Satellite Insight Head 8K 120" ),

            [ModelType.MVisionLaser18K]  = Load(ModelGroup.MVision, ModelType.MVisionLaser18K, "M-Vision Laser 18K" ),
            [ModelType.MVisionLaser21K]  = Load(ModelGroup.MVision, ModelType.MVisionLaser21K, "M-Vision Laser 21K" ),
            [ModelType.MVision21000WU] = Load(ModelGroup.MVision, ModelType.MVision21000WU, "M-Vision 21000 WU" ),
            [ModelType.MVisionLaser23000]  = Load(ModelGroup.MVision, ModelType.MVisionLaser23000, "M-Vision Laser 23K" ),
            [ModelType.SatelliteHIGHliteHead4KUHD] = Load(ModelGroup.HIGHlite, ModelType.SatelliteHIGHliteHead4KUHD, "Satellite HIGHlite Head 4KUHD" ),
            [ModelType.SatelliteHIGHliteHeadWU] = Load(ModelGroup.HIGHlite, ModelType.SatelliteHIGHliteHeadWU, "Satellite HIGHlite Head WU" ),

            [ModelType.SatelliteMLSController] = Load(ModelGroup.MLS, ModelType.SatelliteMLSController, "Satellite MLS Controller" ),
            [ModelType.SatelliteTitanHead4KUHD] = Load(ModelGroup.MLS, ModelType.SatelliteTitanHead4KUHD, "Satellite Titan Head 4KUHD" ),
            [ModelType.SatelliteTitanHeadWU] = Load(ModelGroup.MLS, ModelType.SatelliteTitanHeadWU, "Satellite Titan Head WU" ),

            [ModelType.SatelliteMLS10000] = Load(ModelGroup.MLS, ModelType.SatelliteMLS10000, "Satellite MLS10000" ),
            [ModelType.SatelliteMLS20000] = Load(ModelGroup.MLS, ModelType.SatelliteMLS20000, "Satellite MLS20000" ),
            [ModelType.SatelliteMLS30000] = Load(ModelGroup.MLS, ModelType.SatelliteMLS30000, "Satellite MLS30000" ),

            [ModelType.TitanLaser260004KUHD] = Load(ModelGroup.MLS, ModelType.TitanLaser260004KUHD, "Titan Laser 26000 4K UHD" ),
            [ModelType.TitanLaser29000WUXGA] = Load(ModelGroup.MLS, ModelType.TitanLaser29000WUXGA, "Titan Laser 29000 WUXGA" ),
            [ModelType.TitanLaser330004KUHD] = Load(ModelGroup.MLS, ModelType.TitanLaser330004KUHD, "Titan Laser 33000 4K-UHD" ),
            [ModelType.TitanLaserWUXGA] = Load(ModelGroup.MLS, ModelType.TitanLaserWUXGA, "Titan Laser 37000 WU" ),

            [ModelType.Titan47000WU] = Load(ModelGroup.MLS, ModelType.Titan47000WU, "Titan 47000 WU" ),
            [ModelType.Titan410004KUHD] = Load(ModelGroup.MLS, ModelType.Titan410004KUHD, "Titan 41000 4K-UHD" ),

        };

        /// <summary>
        /// Plug-in types are looked up by naming convention, DRATEREX.Projector.Model.&lt;ModelType
        /// name&gt;.Projector/ProjectorHost/TasksControl in DRATEREX.&lt;ModelType name&gt;.Plugin. Renaming a ModelType member therefore
        /// breaks the lookup.
        /// </summary>
        private static PlugInInformation Load(ModelGroup grp, ModelType model, string projector, bool supported = true )
        {
            // spath is the enum member name. For ModelType.SatelliteMLS10000 the projector type becomes
            // DRATEREX.Projector.Model.SatelliteMLS10000.Projector.
            string spath = model.ToString();

            // Each model's types live in its plug-in assembly, found in PlugIns/ through the programs' probing path.
            string spathProj = "DRATEREX.Projector.Model." + spath + ".Projector, DRATEREX." + spath + ".Plugin";
            // The host type follows the same pattern as the projector type, so the same plug-in
            // assembly must also contain a ProjectorHost class in the model's namespace.
            string spathProjHost = "DRATEREX.Projector.Model." + spath + ".ProjectorHost, DRATEREX." + spath + ".Plugin";
            // The UI type resolves to a TasksControl class in that assembly. Type.GetType(string)
            // returns null when the type cannot be found, so a missing or misnamed plug-in still
            // yields a table entry with null types.
            string spathUI = "DRATEREX.Projector.Model." + spath + ".TasksControl, DRATEREX." + spath + ".Plugin";

            //UI
            PlugInInformation plugin = new PlugInInformation()
            {
                Supported = supported,
                ModelGroup = grp,
                ModelType = model,
                Name = projector,
                UIType = Type.GetType(spathUI),
                ProjectorType = Type.GetType(spathProj),
                ProjectorHostType = Type.GetType(spathProjHost),
            };

            // The returned entry may hold null types. Nothing in this class checks for them.
            return plugin;
        }

        /// <summary>
        /// Get DRATEREX Controlled Projector list with PLUGIN & UI Type 
        /// </summary>
        /// <returns></returns>
        public static ProjectorInformation[] GetLoadedProjectorInfo()
        {
            // A new list is built on each call, so every caller gets its own array, but the
            // PlugInInformation objects inside are the shared dictionary entries.
            List<ProjectorInformation> list = new List<ProjectorInformation>();

            // Entries are included in dictionary enumeration order. Entries with Supported set to
            // false are left out.
            foreach (var kvp in ProjectorList)
            {
                // TheInfo is the entry object stored in ProjectorList, not a copy, so changes made
                // through it later are seen by every user of the table.
                var TheInfo = kvp.Value;

                // No entry in the table as written passes supported = false, so by default this
                // filter removes nothing. It matters only if Supported is changed on an entry or a
                // new entry sets it to false.
                if (TheInfo.Supported == false) continue;

                // Only PlugInInfo is filled in here. Any other ProjectorInformation members keep
                // their defaults and are left for the caller to set.
                list.Add(new ProjectorInformation
                {
                    PlugInInfo = TheInfo
                });
            }
            // The array can hold entries whose UIType, ProjectorType or ProjectorHostType is null,
            // because Load does not drop unresolved types.
            return list.ToArray();
        }

        /// <summary>
        /// Creates the Selected Projector from specified ModelType
        /// </summary>
        /// <param name="modeltype">The modeltype.</param>
        /// <param name="projectorInfo">The projector information.</param>
        /// <returns></returns>
        public static object CreateProjectorPlugIn(ModelType modeltype, object projectorInfo)
        {
            // Returns null when the model is not registered.
            object PlugIn = null;

            // An unregistered ModelType, such as one that has no line in the table, leads to a
            // null return instead of an exception.
            if (ProjectorList.ContainsKey(modeltype))
            {
                // ProjectorType is null when Load could not resolve the plug-in type, and in that
                // case the CreateInstance call below throws.
                Type PlugInType = ProjectorList[modeltype].ProjectorType;

                // The plug-in type needs a public constructor that takes the projectorInfo
                // argument. Activator throws if ProjectorType is null or if no such constructor
                // exists.
                PlugIn = Activator.CreateInstance(PlugInType,  projectorInfo);
            }

            // The result is typed as object, so callers must cast it to the projector type they
            // expect.
            return PlugIn;
        }

        /// <summary>
        /// Loads/Register/Add the Supported Projectors
        /// </summary>
        /// <remarks></remarks>
        public static void LoadProjectors()
        {
            // Only entries with Supported set to true reach PlugInManager. Calling this more than
            // once appends the same entries again unless AppendPlugIns itself ignores duplicates.
            foreach (var kvp in ProjectorList)
            {
                // Registration walks the same dictionary as GetLoadedProjectorInfo, so both return
                // the same set of supported entries in the same order.
                var TheInfo = kvp.Value;

                // The Supported flag is read when this runs, not when the table was built, so
                // changing an entry's flag before this call changes whether it is registered.
                if (TheInfo.Supported == false) continue;

                // The shared PlugInInformation object is handed to PlugInManager as it is, with no
                // copy made, so PlugInManager and ProjectorList hold the same instance.
                PlugInManager.AppendPlugIns(TheInfo);
            }
        }
    }
}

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
            [ModelType.Evision_Laser10K] = Load(ModelGroup.EVision, ModelType.Evision_Laser10K, "E-Vision Laser 10K" ),
            [ModelType.Evision_Laser_13000WU] = Load(ModelGroup.EVision, ModelType.Evision_Laser_13000WU, "E-Vision Laser 13000 WU" ),
            [ModelType.Evision_Laser_15000WU] = Load(ModelGroup.EVision, ModelType.Evision_Laser_15000WU, "E-Vision Laser 15000 WU" ),
            [ModelType.Evision_13000WU] = Load(ModelGroup.EVision, ModelType.Evision_13000WU, "E-Vision 13000 WU" ),
            [ModelType.Evision_Laser4K] = Load(ModelGroup.EVision, ModelType.Evision_Laser4K, "E-Vision Laser 4K" ),

            [ModelType.Evision_Laser_11000_4K_UHD] = Load(ModelGroup.EVision, ModelType.Evision_Laser_11000_4K_UHD, "E-Vision Laser 11000 4K-UHD" ),
            [ModelType.Evision_7500] = Load(ModelGroup.EVision, ModelType.Evision_7500, "E-Vision 7500" ),
            [ModelType.Evision_Laser_8500] = Load(ModelGroup.EVision, ModelType.Evision_Laser_8500, "E-Vision Laser 8500" ),
            [ModelType.Highlite_Laser_Spinner]  = Load(ModelGroup.Highlite, ModelType.Highlite_Laser_Spinner, "HIGHlite Laser" ),
            [ModelType.Highlite_Laser_4K]  = Load(ModelGroup.Highlite, ModelType.Highlite_Laser_4K, "HIGHlite Laser 4K" ),
            [ModelType.Highlite_Laser_Spinner2] = Load(ModelGroup.Highlite, ModelType.Highlite_Laser_Spinner2, "HIGHlite Laser II" ),
            [ModelType.Insight2K_Head] = Load(ModelGroup.Insight,ModelType.Insight2K_Head, "Insight 2K Head" ),
            [ModelType.Insight4K_3D_120] = Load(ModelGroup.Insight, ModelType.Insight4K_3D_120, "Insight 4K 3D 120" ),
            [ModelType.Insight4K_3D_240] = Load(ModelGroup.Insight, ModelType.Insight4K_3D_240, "Insight 4K 3D 240" ),
            [ModelType.Insight4K_3D_360] = Load(ModelGroup.Insight, ModelType.Insight4K_3D_360, "Insight 4K 3D 360" ),
            [ModelType.Insight4K_3D_40K] = Load(ModelGroup.Insight, ModelType.Insight4K_3D_40K, "Insight 4K 3D 40K" ),
            [ModelType.Insight4K_DUAL_Laser] = Load(ModelGroup.Insight, ModelType.Insight4K_DUAL_Laser, "Insight 4K Dual Laser" ),
            [ModelType.Insight4K_Head] = Load(ModelGroup.Insight, ModelType.Insight4K_Head, "Insight 4K Head" ),
            [ModelType.Insight8K_G2] = Load(ModelGroup.Insight, ModelType.Insight8K_G2, "Insight 8K G2" ),

            [ModelType.Satellite_Insight_Controller_Primary] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_Controller_Primary, "Satellite Insight Controller" ),
            [ModelType.Satellite_Insight_Head] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_Head, "Satellite Insight Head" ),
            [ModelType.Satellite_Insight_4KD_3D_120] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_4KD_3D_120, "Satellite Insight Head 4K3D120" ),
            [ModelType.Satellite_Insight_4KD_3D_360] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_4KD_3D_360, "Satellite Insight Head 4K3D360" ),
            [ModelType.Satellite_Insight_4KD_3D_360_v2] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_4KD_3D_360_v2, "Satellite Insight Head 4K3D360v2" ),
            [ModelType.Satellite_Insight_SPH_4K] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_SPH_4K, "Satellite Insight SPH 4K" ),
            [ModelType.Satellite_Insight_SPH_4K_MV] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_SPH_4K_MV, "Satellite Insight SPH 4K MV" ),
            [ModelType.Satellite_Insight_Server] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_Server, "Satellite Insight Source" ),
            [ModelType.Satellite_Insight_Server_V2] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_Server_V2, "Satellite Insight Source V2" ),
            [ModelType.Satellite_Insight_8KD_120] = Load(ModelGroup.Insight, ModelType.Satellite_Insight_8KD_120, "Satellite Insight Head 8K 120" ),

            [ModelType.MVision_Laser_18K]  = Load(ModelGroup.MVision, ModelType.MVision_Laser_18K, "M-Vision Laser 18K" ),
            [ModelType.MVision_Laser_21K]  = Load(ModelGroup.MVision, ModelType.MVision_Laser_21K, "M-Vision Laser 21K" ),
            [ModelType.MVision_21000_WU] = Load(ModelGroup.MVision, ModelType.MVision_21000_WU, "M-Vision 21000 WU" ),
            [ModelType.MVision_Laser_23K]  = Load(ModelGroup.MVision, ModelType.MVision_Laser_23K, "M-Vision Laser 23K" ),
            [ModelType.Satellite_HighLite_Head_4K_UHD] = Load(ModelGroup.Highlite, ModelType.Satellite_HighLite_Head_4K_UHD, "Satellite HIGHlite Head 4KUHD" ),
            [ModelType.Satellite_HighLite_Head_WU] = Load(ModelGroup.Highlite, ModelType.Satellite_HighLite_Head_WU, "Satellite HIGHlite Head WU" ),

            [ModelType.MLS_Primary_Controller] = Load(ModelGroup.MLS, ModelType.MLS_Primary_Controller, "Satellite MLS Controller" ),
            [ModelType.Satellite_Titan_Head_4K_UHD] = Load(ModelGroup.MLS, ModelType.Satellite_Titan_Head_4K_UHD, "Satellite Titan Head 4KUHD" ),
            [ModelType.Satellite_Titan_Head_WU] = Load(ModelGroup.MLS, ModelType.Satellite_Titan_Head_WU, "Satellite Titan Head WU" ),

            [ModelType.MLS10000] = Load(ModelGroup.MLS, ModelType.MLS10000, "Satellite MLS10000" ),
            [ModelType.MLS20000] = Load(ModelGroup.MLS, ModelType.MLS20000, "Satellite MLS20000" ),
            [ModelType.MLS30000] = Load(ModelGroup.MLS, ModelType.MLS30000, "Satellite MLS30000" ),

            [ModelType.Titan_Laser_4KD_26000] = Load(ModelGroup.MLS, ModelType.Titan_Laser_4KD_26000, "Titan Laser 26000 4K UHD" ),
            [ModelType.Titan_Laser_WU_29000] = Load(ModelGroup.MLS, ModelType.Titan_Laser_WU_29000, "Titan Laser 29000 WUXGA" ),
            [ModelType.Titan_Laser_4KD_33000] = Load(ModelGroup.MLS, ModelType.Titan_Laser_4KD_33000, "Titan Laser 33000 4K-UHD" ),
            [ModelType.Titan_Laser_WU_37000] = Load(ModelGroup.MLS, ModelType.Titan_Laser_WU_37000, "Titan Laser 37000 WU" ),

            [ModelType.Titan_47000_WU] = Load(ModelGroup.MLS, ModelType.Titan_47000_WU, "Titan 47000 WU" ),
            [ModelType.Titan_41000_4K_UHD] = Load(ModelGroup.MLS, ModelType.Titan_41000_4K_UHD, "Titan 41000 4K-UHD" ),

        };

        /// <summary>
        /// Plug-in types are looked up by naming convention, DRATEREX.Projector.Model.&lt;ModelType
        /// name&gt;.Projector/ProjectorHost/TasksControl. Renaming a ModelType member therefore
        /// breaks the lookup.
        /// </summary>
        private static PlugInInformation Load(ModelGroup grp, ModelType model, string projector, bool supported = true )
        {
            // spath is the enum member name. For ModelType.MLS10000 the projector type becomes
            // DRATEREX.Projector.Model.MLS10000.Projector.
            string spath = model.ToString();

            string spathProj = "DRATEREX.Projector.Model." + spath + ".Projector";
            string spathProjHost = "DRATEREX.Projector.Model." + spath + ".ProjectorHost";
            string spathUI = "DRATEREX.Projector.Model." + spath + ".TasksControl";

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
            List<ProjectorInformation> list = new List<ProjectorInformation>();

            // Entries are included in dictionary enumeration order. Entries with Supported set to
            // false are left out.
            foreach (var kvp in ProjectorList)
            {
                var TheInfo = kvp.Value;

                if (TheInfo.Supported == false) continue;

                list.Add(new ProjectorInformation
                {
                    PlugInInfo = TheInfo
                });
            }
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

            if (ProjectorList.ContainsKey(modeltype))
            {
                Type PlugInType = ProjectorList[modeltype].ProjectorType;

                // The plug-in type needs a public constructor that takes the projectorInfo
                // argument. Activator throws if ProjectorType is null or if no such constructor
                // exists.
                PlugIn = Activator.CreateInstance(PlugInType,  projectorInfo);
            }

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
                var TheInfo = kvp.Value;

                if (TheInfo.Supported == false) continue;

                PlugInManager.AppendPlugIns(TheInfo);
            }
        }
    }
}

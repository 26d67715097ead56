using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    /// <summary>
    /// Backup file handling for this projector model only. The settings of other projector models
    /// are skipped by both WriteSettings and ReadSettings.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Stores the backup file path in the field used by the base class.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Writes this model's settings as one parameter per ProjectorCommand. The order and the
        /// conditions here must stay in step with ReadSettings, because both sides have to agree on
        /// which entries exist for a given projector.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // For any other projector model the method returns before writing anything, including
            // the closing WriteEndElement at the end of this method.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // The system configuration is the first parameter written, and ReadSettings reads it
            // first as well.
            WriteParameter(writer, ProjectorCommand.PRIVATE_INSIGHT_SYS_CONFIG, projector.SystemConfig);
            WriteParameter(writer, ProjectorCommand.INPUT_SRC_SEL, projector.Input);
            WriteParameter(writer, ProjectorCommand.GAMUT_TABLE_SEL, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.ORIENTATION, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FORMATTER_PATTERN, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.INTERNAL_TEST_PATTERN, projector.TestPattern);
            // The lamp mode is stored under a different command for four-lamp and two-lamp
            // projectors. Only one of the two is ever written, chosen by the lamp count of the
            // projector being saved.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.LAMP4_MODE, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.LAMP2_MODE, projector.LampMode);
            WriteParameter(writer, ProjectorCommand.LAMP_POWER, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RED_DMD_ON, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GREEN_DMD_ON, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BLUE_DMD_ON, projector.BlueDMD);
            // Sync settings are written only for 3D projectors, so a file saved from a non-3D
            // projector contains none of these six entries.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.SYNC_DARK_TIME_3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SYNC_OFFSET_3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SYNC_OUT_ENABLE_3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SYNC_OUT_POLARITY_3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SYNC_IN_ENABLE_3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SYNC_IN_POLARITY_3D, projector.SyncInPolarity3D);
            }
            // Gamma is saved under the partial gamma command. ReadSettings reads it back from that
            // same command.
            WriteParameter(writer, ProjectorCommand.PARTIAL_GAMMA_3, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.PRIVATE_INSIGHT_SIZE_POS_SCOPE, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HORZ_KEYSTONE, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VERT_KEYSTONE, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PIN_BARREL, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.ROTATION, projector.Rotation);
            // Corner points are saved as separate horizontal and vertical integers, because each
            // corner coordinate is its own projector command.
            WriteParameter(writer, ProjectorCommand.CORNER_UL_H, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.CORNER_UL_V, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.CORNER_UR_H, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.CORNER_UR_V, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.CORNER_LL_H, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.CORNER_LL_V, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.CORNER_LR_H, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.CORNER_LR_V, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.DVI_BOOST_EQ, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DVI_CONFIG_COLOR_SPACE, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DVI_CONFIG_RANGE, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DVI_CONFIG_PORT, projector.DviPort);

            WriteParameter(writer, ProjectorCommand.COMPONENT_CONFIG_COLOR_SPACE, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.COMPONENT_CONFIG_SYNC_TYPE, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.PRIVATE_INSIGHT_STREAM_3GSDI, projector.Stream3GSDI);

            // EDGE BLENDING
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_TOP, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BOTTOM, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_LEFT, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_RIGHT, projector.EdgeBlendR);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_TOP, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_TOP_LEFT, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_TOP_RIGHT, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_BOTTOM, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_BOTTOM_LEFT, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_BOTTOM_RIGHT, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_UNBLENDED, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_MID_LEFT, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_MID_RIGHT, projector.EdgeBlendBluMiddleR);
            // Each reduced-region point is stored as two separate integer parameters. The command
            // used for each axis must match the one ReadSettings uses for the same property.
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TR_X1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TR_Y1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LL_X2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LL_Y2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LR_X3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LR_Y3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TL_X4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TL_Y4, projector.EdgeBlendBluReducedBRXY4.Y);

            // The blending mode is an enum value, and it is written after all the edge-blend
            // integers and points.
            WriteParameter(writer, ProjectorCommand.EDGE_BLEND_BLU_BLENDING, projector.EdgeBlendBlending);

            // STACKING
            WriteParameter(writer, ProjectorCommand.MAGIC_STACK_S_CURVE, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.MAGIC_STACK_SEGMENTATION, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ARRAY_HEIGHT, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ARRAY_WIDTH, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ARRAY_H_SET, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ARRAY_V_SET, projector.ArrayVSet);

            // PIP
            WriteParameter(writer, ProjectorCommand.PIP_INPUT, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PIP_MODE, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PIP_SIZE, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PIP_POSITION, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PIP_H_POS, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PIP_V_POS, projector.PipVposition);

            // Latency and vertical mode are enums. They are read back by parsing into the Latency
            // and VerticalMode types.
            WriteParameter(writer, ProjectorCommand.PRIVATE_INSIGHT_LATENCY, projector.Latency);
            WriteParameter(writer, ProjectorCommand.PRIVATE_INSIGHT_VERTICAL_MODE, projector.VerticalMode);

            // The colour data is written as whole arrays. ReadArrayParameter reads them back into
            // the projector's existing arrays.
            WriteParameter(writer, ProjectorCommand.TCGD1_DATA, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2_DATA, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGD_DATA, projector.McgdData);

            // This closes an element that is already open on the writer when the method is called,
            // since no start element is written in this method. Any parameters added must go
            // before this line.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Loads the settings written by WriteSettings back onto the projector. The parameter set
        /// and conditions mirror that method, so a parameter added or removed there must change
        /// here too.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // For other projector models nothing is read and the projector is left unchanged.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum parameter is parsed against the enum type given here. Changing a
            // property's enum type means changing the type argument on this line too.
            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.PRIVATE_INSIGHT_SYS_CONFIG, typeof(SystemConfig));
            // Input is held as an int on the projector, but it is parsed through the Input3D enum,
            // so the saved value has to be a name or value of that enum.
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.INPUT_SRC_SEL, typeof(Input3D));
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.GAMUT_TABLE_SEL, typeof(Gamut));
            projector.Orientation = (DRATEREX.Tools.Orientation1)ReadEnumParameter(reader, ProjectorCommand.ORIENTATION, typeof(DRATEREX.Tools.Orientation1));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FORMATTER_PATTERN, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.INTERNAL_TEST_PATTERN, typeof(TestPattern));

            // The command read here is chosen by the lamp count of the projector being loaded, not
            // of the one that was saved. A file from a projector with a different lamp count holds
            // the other command.
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.LAMP4_MODE, typeof(DRATEREX.Tools.Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.LAMP2_MODE, typeof(DRATEREX.Tools.Lamp2Mode));

            // Integer parameters are assigned directly, with no range check in this method. Any
            // limits are up to the projector's properties.
            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LAMP_POWER);
            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RED_DMD_ON);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GREEN_DMD_ON);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BLUE_DMD_ON);
            // The sync entries are read only when the target is a 3D projector. This matches the
            // condition in WriteSettings, so loading a non-3D file onto a non-3D projector never
            // looks for them.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.SYNC_DARK_TIME_3D);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SYNC_OFFSET_3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SYNC_OUT_ENABLE_3D);
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SYNC_OUT_POLARITY_3D, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SYNC_IN_ENABLE_3D);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SYNC_IN_POLARITY_3D, typeof(SynchPolarity3D));
            }
            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.PARTIAL_GAMMA_3);
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.PRIVATE_INSIGHT_SIZE_POS_SCOPE, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HORZ_KEYSTONE);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VERT_KEYSTONE);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PIN_BARREL);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.ROTATION);

            // Point is a struct, so each assignment to a corner property stores a copy. Reusing p
            // for every corner and edge-blend point is therefore fine, as both X and Y are
            // overwritten before each assignment.
            Point p = Point.Empty;
            p.X = ReadIntParameter(reader, ProjectorCommand.CORNER_UL_H);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CORNER_UL_V);
            projector.Corner4UL = p;

            p.X = ReadIntParameter(reader, ProjectorCommand.CORNER_UR_H);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CORNER_UR_V);
            projector.Corner4UR = p;

            p.X = ReadIntParameter(reader, ProjectorCommand.CORNER_LL_H);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CORNER_LL_V);
            projector.Corner4LL = p;

            p.X = ReadIntParameter(reader, ProjectorCommand.CORNER_LR_H);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CORNER_LR_V);
            projector.Corner4LR = p;
            // DVI boost is read as a boolean, while the other DVI and component settings are
            // parsed as enums.
            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DVI_BOOST_EQ);
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DVI_CONFIG_COLOR_SPACE, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DVI_CONFIG_RANGE, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DVI_CONFIG_PORT, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.COMPONENT_CONFIG_COLOR_SPACE, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.COMPONENT_CONFIG_SYNC_TYPE, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.PRIVATE_INSIGHT_STREAM_3GSDI, typeof(Stream3GSDI));

            projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_TOP);
            projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BOTTOM);
            projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_LEFT);
            projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_RIGHT);
            projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_TOP);
            projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_TOP_LEFT);
            projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_TOP_RIGHT);
            projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_BOTTOM);
            projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_BOTTOM_LEFT);
            projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_BOTTOM_RIGHT);
            projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_UNBLENDED);
            projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_MID_LEFT);
            projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_MID_RIGHT);
            // Each command here must pair with the same property as in WriteSettings. A point is
            // rebuilt only from the X and Y commands that property was saved under.
            p.X = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TR_X1);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TR_Y1);
            projector.EdgeBlendBluReducedTLXY1 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LL_X2);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LL_Y2);
            projector.EdgeBlendBluReducedTRXY2 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LR_X3);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_LR_Y3);
            projector.EdgeBlendBluReducedBLXY3 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TL_X4);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_REDUCED_TL_Y4);
            projector.EdgeBlendBluReducedBRXY4 = p;
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EDGE_BLEND_BLU_BLENDING, typeof(EdgeBlendBlending));
            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.MAGIC_STACK_S_CURVE);
            // Segmentation is a boolean, unlike the other stacking values, which are integers.
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.MAGIC_STACK_SEGMENTATION);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ARRAY_HEIGHT);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ARRAY_WIDTH);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ARRAY_H_SET);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ARRAY_V_SET);
            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PIP_INPUT, typeof(PipInput));
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PIP_MODE, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PIP_SIZE, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PIP_POSITION, typeof(PipPosition));
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PIP_H_POS);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PIP_V_POS);
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.PRIVATE_INSIGHT_LATENCY, typeof(Latency));
            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.PRIVATE_INSIGHT_VERTICAL_MODE, typeof(VerticalMode));
            // The projector's existing colour data arrays are passed in, and no new array is
            // assigned to the property. The data therefore ends up in the same array instance the
            // projector already holds.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1_DATA, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2_DATA, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGD_DATA, projector.McgdData);
        }
    }
}

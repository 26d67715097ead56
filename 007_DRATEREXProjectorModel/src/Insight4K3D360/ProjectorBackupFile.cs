using System;
using DRATEREX.Projector.Model;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.Insight4K3D360
{
    /// <summary>
    /// Backup file for this projector model. WriteSettings and ReadSettings go through the same
    /// parameters in the same order under the same conditions. Any parameter added to one method
    /// needs a matching entry at the same place in the other, so that a written file reads back
    /// with every value on its own command.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Keeps the file name in the base class field. Nothing is opened or read here.
        /// </summary>
        public ProjectorBackupFile(String fileName)
        {
            this._fileName = fileName;
        }

        /// <summary>
        /// Writes one parameter per command for the projector passed in. For any other projector
        /// type it writes nothing and returns without closing an element. WriteEndElement at the
        /// end closes an element opened by the caller, not here.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Only this model's Projector is handled. Other projector types are skipped without an
            // error.
            if (baseprojector is Projector) projector = (Projector)baseprojector;
            else return;

            // general system settings
            this.WriteParameter(writer, ProjectorCommand.SYSTEM_CONFIGURATION, projector.SystemConfig);
            this.WriteParameter(writer, ProjectorCommand.INPUT_SOURCE, projector.Input);
            this.WriteParameter(writer, ProjectorCommand.GAMUT_MODE, projector.GamutTable);
            this.WriteParameter(writer, ProjectorCommand.ORIENTATION, projector.Orientation);
            this.WriteParameter(writer, ProjectorCommand.FORMATTER_PATTERN, projector.FormatterPattern);
            this.WriteParameter(writer, ProjectorCommand.TEST_PATTERN, projector.TestPattern);

            // lamp mode depends on number of lamps
            if (projector.LampCount == 4)
                this.WriteParameter(writer, ProjectorCommand.SELECT_LAMP_MODE, projector.LampMode);
            else
                this.WriteParameter(writer, ProjectorCommand.SINGLE_LAMP_MODE, projector.LampMode);
            // Lamp power is written whatever the lamp count is. Only the lamp mode command depends
            // on the count.
            this.WriteParameter(writer, ProjectorCommand.LAMP_POWER, projector.LampPower);

            // Each DMD channel is stored as its own flag, so they can be restored one at a time.
            this.WriteParameter(writer, ProjectorCommand.RED_DMD, projector.RedDMD);
            this.WriteParameter(writer, ProjectorCommand.GREEN_DMD, projector.GreenDMD);
            this.WriteParameter(writer, ProjectorCommand.BLUE_DMD, projector.BlueDMD);

            // 3D specific settings
            if (projector.Is3DProjector)
            {
                // The six 3D sync parameters are written only when the projector reports 3D.
                // ReadSettings applies the same condition, so a non-3D projector never reads them.
                this.WriteParameter(writer, ProjectorCommand.DARK_TIME, projector.DarkTime3D);
                this.WriteParameter(writer, ProjectorCommand.SYNC_DELAY, projector.SynchOffset3D);
                this.WriteParameter(writer, ProjectorCommand.SYNC_OUT_ENABLE, projector.SyncOutEnable3D);
                this.WriteParameter(writer, ProjectorCommand.SYNC_OUT_POLARITY, projector.SyncOutPolarity3D);
                this.WriteParameter(writer, ProjectorCommand.SYNC_IN_ENABLE, projector.SyncInEnable3D);
                this.WriteParameter(writer, ProjectorCommand.SYNC_IN_POLARITY, projector.SyncInPolarity3D);
            }

            // general geometry settings
            this.WriteParameter(writer, ProjectorCommand.GAMMA, projector.Gamma);
            this.WriteParameter(writer, ProjectorCommand.SIZE_POS_SCOPE, projector.SizePositionScope);
            this.WriteParameter(writer, ProjectorCommand.HORZ_KEYSTONE, projector.HorzKeystone);
            this.WriteParameter(writer, ProjectorCommand.VERT_KEYSTONE, projector.VertKeystone);
            this.WriteParameter(writer, ProjectorCommand.PIN_BARREL, projector.PinBarrel);
            this.WriteParameter(writer, ProjectorCommand.ROTATION, projector.Rotation);
            // Each corner Point is split into separate X and Y commands. ReadSettings joins them
            // back into a Point in the same UL, UR, LL, LR order.
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_UL_X, projector.Corner4UL.X);
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_UL_Y, projector.Corner4UL.Y);
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_UR_X, projector.Corner4UR.X);
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_UR_Y, projector.Corner4UR.Y);
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_LL_X, projector.Corner4LL.X);
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_LL_Y, projector.Corner4LL.Y);
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_LR_X, projector.Corner4LR.X);
            this.WriteParameter(writer, ProjectorCommand.FOURCORNER_LR_Y, projector.Corner4LR.Y);

            // digital interface setup

            this.WriteParameter(writer, ProjectorCommand.DVI_BOOST_EQ, projector.DviBoostEq);
            this.WriteParameter(writer, ProjectorCommand.DIGITAL_COLORSPACE, projector.DigitalColorSpace);
            this.WriteParameter(writer, ProjectorCommand.DIGITAL_RANGE, projector.DigitalRange);
            this.WriteParameter(writer, ProjectorCommand.DVIportVerification, projector.DviPort);
            this.WriteParameter(writer, ProjectorCommand.COMPONENT_COLORSPACE, projector.ComponentColorSpace);
            this.WriteParameter(writer, ProjectorCommand.COMPONENT_SYNC_TYPE, projector.ComponentSyncType);
            this.WriteParameter(writer, ProjectorCommand.STREAM3GSDI, projector.Stream3GSDI);


            // edge blending

            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Top, projector.EdgeBlendT);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Bottom, projector.EdgeBlendB);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Left, projector.EdgeBlendL);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Right, projector.EdgeBlendR);

            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_T, projector.EdgeBlendBluT);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_TL, projector.EdgeBlendBluTL);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_TR, projector.EdgeBlendBluTR);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_B, projector.EdgeBlendBluB);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_BL, projector.EdgeBlendBluBL);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_BR, projector.EdgeBlendBluBR);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Unblended, projector.EdgeBlendBluUnblended);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Middle_L, projector.EdgeBlendBluMiddleL);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Middle_R, projector.EdgeBlendBluMiddleR);

            // The reduced-area points are stored like the corners: one command for X and one for
            // Y, in TL, TR, BL, BR order.
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_TL_X, projector.EdgeBlendBluReducedTLXY1.X);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_TL_Y, projector.EdgeBlendBluReducedTLXY1.Y);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_TR_X, projector.EdgeBlendBluReducedTRXY2.X);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_TR_Y, projector.EdgeBlendBluReducedTRXY2.Y);

            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_BL_X, projector.EdgeBlendBluReducedBLXY3.X);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_BL_Y, projector.EdgeBlendBluReducedBLXY3.Y);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_BR_X, projector.EdgeBlendBluReducedBRXY4.X);
            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Blu_Reduced_BR_Y, projector.EdgeBlendBluReducedBRXY4.Y);

            this.WriteParameter(writer, ProjectorCommand.Edge_Blend_Bending, projector.EdgeBlendBlending);

            // blending
            this.WriteParameter(writer, ProjectorCommand.BLEND_SCURVE_POWER, projector.ScurvePower);
            this.WriteParameter(writer, ProjectorCommand.BLEND_SEG, projector.Segmentation);
            this.WriteParameter(writer, ProjectorCommand.BLEND_ARRAY_HEIGHT, projector.ArrayHeight);
            this.WriteParameter(writer, ProjectorCommand.BLEND_ARRAY_WIDTH, projector.ArrayWidth);
            this.WriteParameter(writer, ProjectorCommand.BLEND_ARRAY_H, projector.ArrayHSet);
            this.WriteParameter(writer, ProjectorCommand.BLEND_ARRAY_V, projector.ArrayVSet);

            // Picture in Picture
            this.WriteParameter(writer, ProjectorCommand.PIP_CHANNEL, projector.PipInput);
            this.WriteParameter(writer, ProjectorCommand.PIP_MODE, projector.PipMode);
            this.WriteParameter(writer, ProjectorCommand.PIP_SIZE, projector.PipSize);
            this.WriteParameter(writer, ProjectorCommand.PIP_POS, projector.PipPosition);
            this.WriteParameter(writer, ProjectorCommand.PIP_H_POS, projector.PipHposition);
            this.WriteParameter(writer, ProjectorCommand.PIP_V_POS, projector.PipVposition);

            // auto latency
            this.WriteParameter(writer, ProjectorCommand.Auto_Latency, projector.Latency);
            this.WriteParameter(writer, ProjectorCommand.Vertical_Mode, projector.VerticalMode);

            // color correction tables

            this.WriteParameter(writer, ProjectorCommand.TCGD_1, projector.Tcgd1Data);
            this.WriteParameter(writer, ProjectorCommand.TCGD_2, projector.Tcgd2Data);
            this.WriteParameter(writer, ProjectorCommand.MCGD, projector.McgdData);


            // Closes the innermost element left open by the caller. This method opens no element,
            // so the caller must have started one before calling.
            writer.WriteEndElement();
        }


        /// <summary>
        /// Restores values into the projector passed in. The lamp-count and 3D branches are decided
        /// by that projector's current LampCount and Is3DProjector, not by anything stored in the
        /// file. A file written from a projector with a different lamp count or 3D capability
        /// therefore reads a different set of commands than were written.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Same type filter as WriteSettings. Other projector types are left untouched.
            if (baseprojector is Projector) projector = (Projector)baseprojector;
            else return;


            // read machine commands
            
            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SYSTEM_CONFIGURATION, typeof(SystemConfig));
            // Input is parsed through the Input3D enum but stored as an int. The enum decides
            // which names are accepted, and the property keeps only the number.
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.INPUT_SOURCE, typeof(Input3D));
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.GAMUT_MODE, typeof(Gamut));
            projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.ORIENTATION, typeof(Orientation1));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FORMATTER_PATTERN, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TEST_PATTERN, typeof(TestPattern));

            // The lamp count has to be known before this line, because it picks both the command
            // and the enum, Lamp4Mode or Lamp2Mode. The result is stored as an int, so both enums
            // share one LampMode property.
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.SELECT_LAMP_MODE, typeof(Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.SINGLE_LAMP_MODE, typeof(Lamp2Mode));

            // Lamp power is read in both lamp cases, matching the write.
            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LAMP_POWER);

            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RED_DMD);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GREEN_DMD);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BLUE_DMD);

            // 3D specific settings
            if (projector.Is3DProjector)
            {
                // Read only for a 3D projector. Otherwise the 3D values already on the projector
                // stay as they are.
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DARK_TIME);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SYNC_DELAY);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SYNC_OUT_ENABLE);
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SYNC_OUT_POLARITY, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SYNC_IN_ENABLE);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SYNC_IN_POLARITY, typeof(SynchPolarity3D));
            }

            // general geometry settings
            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.GAMMA);
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SIZE_POS_SCOPE, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HORZ_KEYSTONE);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VERT_KEYSTONE);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PIN_BARREL);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.ROTATION);
            // Point is a struct, so each assignment to a corner property copies p. Reusing one
            // variable for all corners and reduced points cannot make them share values. Each X/Y
            // pair overwrites both fields before the copy is assigned.
            Point p = Point.Empty;
            p.X = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_UL_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_UL_Y);
            projector.Corner4UL = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_UR_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_UR_Y);
            projector.Corner4UR = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_LL_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_LL_Y);
            projector.Corner4LL = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_LR_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.FOURCORNER_LR_Y);
            projector.Corner4LR = p;

            // digital interface setup

            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DVI_BOOST_EQ);
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DIGITAL_COLORSPACE, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DIGITAL_RANGE, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DVIportVerification, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.COMPONENT_COLORSPACE, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.COMPONENT_SYNC_TYPE, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.STREAM3GSDI, typeof(Stream3GSDI));

            // edge blending 

            projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Top);
            projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Bottom);
            projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Left);
            projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Right);


            // edge blending BLU
            projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_T);
            projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_TL);
            projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_TR);
            projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_B);
            projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_BL);
            projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_BR);

            projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Unblended);
            projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Middle_L);
            projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Middle_R);

            // Reuses p from the corners. Both fields are read again before each assignment, so no
            // corner value carries over.
            p.X = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_TL_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_TL_Y);
            projector.EdgeBlendBluReducedTLXY1 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_TR_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_TR_Y);
            projector.EdgeBlendBluReducedTRXY2 = p;

            p.X = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_BL_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_BL_Y);
            projector.EdgeBlendBluReducedBLXY3 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_BR_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Edge_Blend_Blu_Reduced_BR_Y);
            projector.EdgeBlendBluReducedBRXY4 = p;

            // Enum-typed settings are parsed against their own enum type and then cast. The type
            // passed must match the property's type, or the cast fails.
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.Edge_Blend_Bending, typeof(EdgeBlendBlending));

            // blending

            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.BLEND_SCURVE_POWER);
            // Segmentation is a flag, read as a bool to match the value written.
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.BLEND_SEG);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.BLEND_ARRAY_HEIGHT);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.BLEND_ARRAY_WIDTH);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.BLEND_ARRAY_H);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.BLEND_ARRAY_V);

            // Picture In Picture
            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PIP_CHANNEL, typeof(PipInput));
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PIP_MODE, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PIP_SIZE, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PIP_POS, typeof(PipPosition));
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PIP_H_POS);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PIP_V_POS);


            // auto latency
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Auto_Latency, typeof(Latency));
            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.Vertical_Mode, typeof(VerticalMode));


            // color correction dta

            ReadArrayParameter(reader, ProjectorCommand.TCGD_1, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD_2, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGD, projector.McgdData);



        }

    }
}

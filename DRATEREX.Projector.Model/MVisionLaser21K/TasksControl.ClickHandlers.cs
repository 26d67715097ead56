/*
 * Holds the event handlers of the projector task-pane control. Read callbacks for a category or a
 * single parameter pass the async result to ThreadSafeCallback. The completion method then ends
 * the read, may clear the view's Busy flag, and redraws the panes if the read belonged to the
 * selected view. Link handlers switch task panes. When a pane is opened from a parent pane, the
 * parent is first recorded in _previousTaskPane. Button handlers copy control values onto
 * _selectedProjector and then start BeginWriteParameter or BeginSendCommand. Resets that take time
 * first lock _selectedView with a busy text and an interval.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using DRATEREX.Tools;
using DRATEREX.Controls;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Asynch Callbacks 
        
        /// <summary>
        /// Handle read category Async callback 
        /// </summary>
        /// 
        private void Projector_ReadCategoryAsyncCallback( IAsyncResult asyncResult )
        {
            // Does no work itself. It hands the completion method and the async result, wrapped as
            // a one-element argument array, to ThreadSafeCallback, which invokes
            // OnProjectorReadCategoryCompleted with it.
            ThreadSafeCallback( new AsyncCallback( OnProjectorReadCategoryCompleted ), new object[] { asyncResult } );
        }
        
        /// <summary>
        /// Finishes a category read. The async state must be an AsyncStateData carrying the view
        /// and category. The `as` cast gives null for any other state, and the next line would then
        /// throw.
        /// </summary>
        private void OnProjectorReadCategoryCompleted( IAsyncResult asyncResult )
        {
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)stateData.ViewElement.Projector;

            // The read is ended before any pane is redrawn, so the projector holds the values that
            // DisplayTaskPaneParameters then shows.
            projector.EndReadCategorySettings( asyncResult );

            // If to be news from the projector, projector has to be ready again
            if ( stateData.Category != CommandCategory.Clock )
            {
                // Only non-Clock reads clear Busy. A Clock read leaves the view's Busy flag as it
                // was.
                stateData.ViewElement.Busy = false;
            };

            // Reads for views other than the selected one still update their projector, but they
            // leave the panes alone until that view is selected.
            if ( stateData.ViewElement == _selectedView )
            {
                // Both branches call DisplayTaskPaneParameters and then UpdateTaskPaneUI. Only the
                // non-Clock branch also recomputes whether the visible panel is enabled.
                if ( stateData.Category != CommandCategory.Clock )
                { // refresh usercontrols
                    DisplayTaskPaneParameters( stateData.Category );
                    UpdateTaskPaneUI( stateData.Category );
                    // The enabled state is reapplied only when the read category is the one now
                    // selected. For example, a Color read while the Color pane is shown sets the
                    // panel's Enabled to IsTaskPaneEnabled(Color), but a Color read while Lens is
                    // shown does not touch it.
                    if ( stateData.Category == _selectedcategory )
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( stateData.Category );
                }
                // Refresh the information tab if the category is News.
                else
                {
                    // The Clock path refreshes the same two things but never changes the panel's
                    // Enabled state.
                    DisplayTaskPaneParameters( stateData.Category );
                    UpdateTaskPaneUI( stateData.Category );
                }
            }
        }
        
        /// <summary>
        /// Handle read parameter Async callback 
        /// </summary>
        /// 
        private void Projector_ReadParameterAsyncCallback( IAsyncResult asyncResult )
        {
            // Same hand-off as the category callback, here routed to
            // OnProjectorReadParameterCompleted.
            ThreadSafeCallback( new AsyncCallback( OnProjectorReadParameterCompleted ), new object[] { asyncResult } );
        }
        
        /// <summary>
        /// Runs on the UI thread after a single parameter read. EndReadParameter comes first so the
        /// projector holds the new value before the pane redraws. Like the category read, only the
        /// selected view is redrawn; Busy is not changed.
        /// </summary>
        private void OnProjectorReadParameterCompleted( IAsyncResult asyncResult )
        {
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)stateData.ViewElement.Projector;

            projector.EndReadParameter( asyncResult );
            // Only DisplayTaskPaneParameters runs for a parameter read. UpdateTaskPaneUI, which
            // the category path also calls, is not called here.
            if ( stateData.ViewElement == _selectedView )
                DisplayTaskPaneParameters( stateData.Category );
        }

        #endregion

        #region Event Wiring

        /// <summary>
        /// Links that open a sub-pane from a parent pane set _previousTaskPane before
        /// DisplayTaskPane runs, which records the parent as the back target. Top-level links such
        /// as linkInput or linkLens leave the field unchanged.
        /// </summary>
        private void linkSetupVGA_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneVGASetup );
        }

        private void linkSetupNetwork_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneNetworkSetup );
        }

        private void linkSetupOSD_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneOSD );
        }

        private void linkSetupMemoryPresets_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPanePresets );
        }

        /// <summary>
        /// The VGA setup pane can be reached from Setup, Input or Image, each storing its own
        /// parent. linkVGASetup_Clicked opens it without setting any back target.
        /// </summary>
        private void linkInputVGASetup_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane( taskPaneVGASetup );
        }

        /// <summary>
        /// A top-level pane; _previousTaskPane keeps whatever value the last sub-pane link stored.
        /// </summary>
        private void linkInput_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneInput );
        }

        private void linkLens_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneLens );
        }

        private void linkImage_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneImage );
        }

        private void linkColor_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneColor );
        }

        /// <summary>
        /// Opens ColorMax directly, without a back target. linkColorColorMax_Clicked opens the same
        /// pane with Color recorded as its parent.
        /// </summary>
        private void linkColorMax_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneColorMax );
        }

        private void linkColorColorMax_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane( taskPaneColorMax );
        }

        private void linkGeometry_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneGeometry );
        }

        /// <summary>
        /// The size and position pane has three entry points: this direct link, one from Geometry
        /// and one from Image. Only the latter two record a parent.
        /// </summary>
        private void linkSizePosition_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneSizePos );
        }

        private void linkWarpMode_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneWarp );
        }

        private void linkVideoFilters_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneVideoFilters );
        }
      
        private void linkEdgeBlend_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneEB );
        }

        /// <summary>
        /// Like the other Setup sub-panes, EDID and shutter record taskPaneSetup as the pane to
        /// return to.
        /// </summary>
        private void linkEdid_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneEdid );
        }

        private void linkShutter_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneShutter );
        }

        private void linkLamps_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneLaser );
        }
        
        private void linkInformation_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneInformation );
        }
              
        private void linkVGASetup_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneVGASetup );
        }
        
        private void linkNetworkSetup_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneNetworkSetup );
        }
        
        private void linkSysSetup_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneSetup );
        }
       
        /// <summary>
        /// Warp is also reachable directly through linkWarpMode_Clicked; only this entry records
        /// Geometry as the parent.
        /// </summary>
        private void linkGeometryWarp_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane( taskPaneWarp );
        }

        private void link3DSettings_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPane3D );
        }

        private void linkImageVideoFilters_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane( taskPaneVideoFilters );
        }  

        private void linkImageVGASetup_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane( taskPaneVGASetup );
        }

        private void linkGeometrySizePos_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane( taskPaneSizePos );
        }

        private void linkGeometryBlanking_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane( taskPaneBlanking );
        }

        private void linkMemoryPresets_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPanePresets );
        }

        private void linkSetupInfrared_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneIR );
        }

        private void linkPIPMode_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPanePIP );
        }

        /// <summary>
        /// The three information sub-panes all share taskPaneInformation as their back target.
        /// </summary>
        private void linkSystemInformation_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane( taskPaneSystemInformation );
        }

        private void linkThermalInformation_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane( taskPaneThermalInformation );
        }

        private void linkErrorInformation_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane( taskPaneErrorInformation );
        }

        private void linkColorManualColorMatching_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane( taskPaneManualColorMatching );
        }

        private void linkSetupPowerSetup_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPanePower );
        }

        private void linkMaskSetup_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneMaskSetup );
        }

        private void linkSetupClockSetup_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane( taskPaneClockAdjust );
        }

        private void linkSizeAndPosition_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane( taskPaneSizePos );
        }

        private void linkColorLiftsAndGains_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane( taskPaneLiftsAndGains );
        }

        /// <summary>
        /// _previousTaskPane is a single field, not a stack. Going Color → ColorMax → MCGD
        /// overwrites Color with ColorMax, so only one level of back target is kept.
        /// </summary>
        private void linkColorMaxMCGD_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane( taskPaneColorMaxMCGD );
        }

        private void linkColorMaxTCGD1_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane( taskPaneColorMaxTCGD1 );
        }

        private void linkColorMaxTCGD2_Clicked( object sender, EventArgs e )
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane( taskPaneColorMaxTCGD2 );
        }

        /// <summary>
        /// Opens no pane. It calls the projector's DoLaunchMask directly.
        /// </summary>
        private void paramMaskLayouts_Clicked( object sender, EventArgs e )
        {
            _selectedProjector.DoLaunchMask();
        }
        

        /// <summary>
        /// Zoom, focus and shift buttons react on MouseDown and pass their command to
        /// ExecuteMouseCommand. This makes pressing the button, not clicking it, the trigger.
        /// </summary>
        private void buttonZoomIn_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensZoomIn );
        }

        private void buttonZoomOut_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensZoomOut );
        }

        private void buttonFocusNear_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensFocusNear );
        }

        private void buttonFocusFar_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensFocusFar );
        }

        private void buttonLensCentre_Click( object sender, EventArgs e )
        {
            // Centre is a plain Click that sends the command itself with the flags true, false.
            // The factory reset below sends its command with true, true.
            _selectedProjector.BeginSendCommand( ProjectorCommand.LensCentre, true, false );
        }
        
        private void buttonLensUp_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensShiftUp );
        }

        private void buttonLensLeft_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensShiftLeft );
        }
        private void buttonLensRight_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensShiftRight );
        }
        private void buttonLensDown_MouseDown( object sender, MouseEventArgs e )
        {
            ExecuteMouseCommand( ProjectorCommand.LensShiftDown );
        }

        /// <summary>
        /// Applies the LAN settings only if validation passes. IP and subnet are required, and each
        /// must parse and also have exactly four dot-separated parts.
        /// </summary>
        private void buttonApplyLan_Clicked( object sender, EventArgs e )
        {
            System.Net.IPAddress ip;

            // The four-part test rejects forms that IPAddress.TryParse accepts. "10.1" parses as
            // an IPv4 address but splits into 2 parts, and "::1" splits into 1. Both are refused
            // here.
            if( !System.Net.IPAddress.TryParse( paramLanIP.Value, out ip ) || paramLanIP.Value.Split( '.' ).Length != 4 )
            {
                MessageBox.Show( "Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            if( !System.Net.IPAddress.TryParse( paramLanSubnet.Value, out ip ) || paramLanSubnet.Value.Split( '.' ).Length != 4 )
            {
                MessageBox.Show( "Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            // An empty or whitespace-only gateway or DNS is allowed and skips the check.
            if( paramLanGateway.Value.Trim().Length > 0 )
            {
                if( !System.Net.IPAddress.TryParse( paramLanGateway.Value, out ip ) || paramLanGateway.Value.Split( '.' ).Length != 4 )
                {
                    MessageBox.Show( "Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return;
                }
            }

            if( paramLanDNS.Value.Trim().Length > 0 )
            {
                // DNS is checked only with TryParse, with no four-part test. So "10.1" passes here
                // while it would fail for the IP, subnet or gateway.
                if( !System.Net.IPAddress.TryParse( paramLanDNS.Value, out ip ) )
                {
                    MessageBox.Show( "Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return;
                }
            }           

            // These assignments are reached only after every check passes. Any failing check
            // returns earlier, leaving all of the projector's LAN fields unchanged.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

            // The write list always contains IP, subnet and DNS. DHCP and AMX control are stored
            // on the projector above but are not part of this list.
            ArrayList commands = new ArrayList();
            commands.Add( ProjectorCommand.LanIP );
            commands.Add( ProjectorCommand.LanSubnet );
            commands.Add( ProjectorCommand.LanDNS );

            // The gateway write is added only when the projector's NetworkMode is Control. In any
            // other mode the gateway is stored but not written.
            if( _selectedProjector.NetworkMode == NetworkMode.Control )
            {
                commands.Add( ProjectorCommand.LanGateway );
            }

            // The ArrayList is turned into a typed ProjectorCommand array so that all the commands
            // go out in one BeginWriteParameter call.
            _selectedProjector.BeginWriteParameter( (ProjectorCommand[])commands.ToArray( typeof( ProjectorCommand ) ) );
        }
        /// <summary>
        /// Sends the eight MCGD coordinates. Any answer other than Yes returns before anything on
        /// the projector object changes.
        /// </summary>
        private void btnSendMCGD_Click( object sender, EventArgs e )
        {
            if( MessageBox.Show( "Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) != DialogResult.Yes )
            {
                return;
            }

            // The colour mode is set to Normal and its write is started before the MCGD values are
            // stored and written. The two writes are begun in that order as separate calls.
            _selectedProjector.ColorMode = ColorMode.Normal;
            _selectedProjector.BeginWriteParameter( ProjectorCommand.ColorMode );
            
            // Slots 0–7 hold green, red, blue and white, with X then Y for each. This is the same
            // order as the command list below. Each decimal spinner value is cast to float.
            _selectedProjector.McgdData[0] = ( float )nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = ( float )nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = ( float )nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = ( float )nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = ( float )nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = ( float )nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = ( float )nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = ( float )nudMCGDWY.Value;

            _selectedProjector.BeginWriteParameter( ProjectorCommand.McgdGreenX, ProjectorCommand.McgdGreenY,
                                                    ProjectorCommand.McgdRedX, ProjectorCommand.McgdRedY,
                                                    ProjectorCommand.McgdBlueX, ProjectorCommand.McgdBlueY,
                                                    ProjectorCommand.McgdWhiteX, ProjectorCommand.McgdWhiteY );
        }

        /// <summary>
        /// Uses the same confirmation as sending. On Yes it runs the MCGD reset, then redraws the
        /// MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click( object sender, EventArgs e )
        {
            if( MessageBox.Show( "Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) != DialogResult.Yes )
            {
                return;
            }

            ExecuteCommand( ProjectorCommand.Mcgdreset );
            RefreshTaskPane( taskPaneColorMaxMCGD );
        }

        /// <summary>
        /// Fills the 14 TCGD1 slots from the spinners, as X/Y pairs for seven colours, then writes
        /// all 14 commands in one call. Unlike MCGD, there is no confirmation and no colour-mode
        /// change.
        /// </summary>
        private void btnSendTCGD1_Click( object sender, EventArgs e )
        {
            _selectedProjector.Tcgd1Data[0] = ( float )nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = ( float )nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = ( float )nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = ( float )nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = ( float )nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = ( float )nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = ( float )nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = ( float )nudTCGDWY1.Value;
            _selectedProjector.Tcgd1Data[8] = ( float )nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = ( float )nudTCGDMY1.Value;
            _selectedProjector.Tcgd1Data[10] = ( float )nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = ( float )nudTCGDYY1.Value;
            _selectedProjector.Tcgd1Data[12] = ( float )nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = ( float )nudTCGDCY1.Value;

            _selectedProjector.BeginWriteParameter( ProjectorCommand.TCGD1GreenX, ProjectorCommand.TCGD1GreenY, ProjectorCommand.TCGD1RedX, ProjectorCommand.TCGD1RedY,
                                                    ProjectorCommand.TCGD1BlueX, ProjectorCommand.TCGD1BlueY, ProjectorCommand.TCGD1WhiteX, ProjectorCommand.TCGD1WhiteY,
                                                    ProjectorCommand.TCGD1CyanX, ProjectorCommand.TCGD1CyanY, ProjectorCommand.TCGD1MagentaX, ProjectorCommand.TCGD1MagentaY,
                                                    ProjectorCommand.TCGD1YellowX, ProjectorCommand.TCGD1YellowY );           
        }

        /// <summary>
        /// The TCGD resets run without a confirmation prompt, unlike the MCGD reset.
        /// </summary>
        private void btnResetTCGD1_Click( object sender, EventArgs e )
        {
            ExecuteCommand( ProjectorCommand.TcgdReset1 );
            RefreshTaskPane( taskPaneColorMaxTCGD1 );
        }

        /// <summary>
        /// Same as TCGD1, using the Tcgd2Data array and the TCGD2 commands.
        /// </summary>
        private void btnSendTCGD2_Click( object sender, EventArgs e )
        {
            _selectedProjector.Tcgd2Data[0] = ( float )nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = ( float )nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = ( float )nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = ( float )nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = ( float )nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = ( float )nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = ( float )nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = ( float )nudTCGDWY2.Value;
            _selectedProjector.Tcgd2Data[8] = ( float )nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9] = ( float )nudTCGDMY2.Value;
            _selectedProjector.Tcgd2Data[10] = ( float )nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = ( float )nudTCGDYY2.Value;
            _selectedProjector.Tcgd2Data[12] = ( float )nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = ( float )nudTCGDCY2.Value;

            _selectedProjector.BeginWriteParameter( ProjectorCommand.TCGD2GreenX, ProjectorCommand.TCGD2GreenY, ProjectorCommand.TCGD2RedX, ProjectorCommand.TCGD2RedY,
                                                    ProjectorCommand.TCGD2BlueX, ProjectorCommand.TCGD2BlueY, ProjectorCommand.TCGD2WhiteX, ProjectorCommand.TCGD2WhiteY,
                                                    ProjectorCommand.TCGD2CyanX, ProjectorCommand.TCGD2CyanY, ProjectorCommand.TCGD2MagentaX, ProjectorCommand.TCGD2MagentaY,
                                                    ProjectorCommand.TCGD2YellowX, ProjectorCommand.TCGD2YellowY );
        }
        private void btnResetTCGD2_Click( object sender, EventArgs e )
        {
            ExecuteCommand( ProjectorCommand.TcgdReset2 );
            RefreshTaskPane( taskPaneColorMaxTCGD2 );
        }

        /// <summary>
        /// Only Yes proceeds; No and Cancel both leave everything unchanged. The view is locked
        /// before the reset command is sent.
        /// </summary>
        private void buttonResetDefaults_Clicked( object sender, EventArgs e )
        {
            if( MessageBox.Show( "Proceed to reset projector factory defaults, are you sure?",
                                 "Reset Defaults",
                                 MessageBoxButtons.YesNoCancel,
                                 MessageBoxIcon.Asterisk ) == DialogResult.Yes )
            {
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300; // 5mins to wait
                // All four lock fields are set before BeginSendCommand, so the view is already
                // locked when the reset starts.
                _selectedView.TimeStamp = DateTime.Now;
                _selectedProjector.BeginSendCommand( ProjectorCommand.ResetFactoryDefaults, true, true );

                RefreshTaskPane( taskPaneSetup );
            }
        }
        
        /// <summary>
        /// Locks the view for up to 7 seconds, resets the warp settings, then recomputes the Warp
        /// UI and redraws its pane. Blanking and edge blend below follow the same lock-then-reset
        /// pattern.
        /// </summary>
        private void buttonResetWarp_Clicked( object sender, EventArgs e )
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7; // Max of 7 secs to wait before we reset

            // ResetWarpSettings takes a true argument. The blanking and edge blend resets take
            // none.
            ResetWarpSettings( true );
            UpdateTaskPaneUI( CommandCategory.Warp );
            RefreshTaskPane( taskPaneWarp );
        }

        /// <summary>
        /// Blanking uses a 5-second lock. Unlike the warp and edge blend resets, it does not call
        /// UpdateTaskPaneUI before the refresh.
        /// </summary>
        private void buttonBlankingReset_Clicked( object sender, EventArgs e )
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5; // 5 secs to wait for this is max it takes
            _selectedView.TimeStamp = DateTime.Now;

            ResetBlankingSettings();
            RefreshTaskPane( taskPaneBlanking );
        }

        /// <summary>
        /// Needs no lock or refresh; it only runs the resync command.
        /// </summary>
        private void buttonInputReSync_Clicked( object sender, EventArgs e )
        {
            ExecuteCommand( ProjectorCommand.Resync );
        }

        /// <summary>
        /// Edge blend uses a 6-second lock. After the reset, it updates the EdgeBlend category UI
        /// and then redraws its pane.
        /// </summary>
        private void buttonEBReset_Clicked( object sender, EventArgs e )
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;

            ResetEdgeBlendSettings();
            UpdateTaskPaneUI( CommandCategory.EdgeBlend );
            RefreshTaskPane( taskPaneEB );
        }

        /// <summary>
        /// The preset selector's value is cast to MemoryPreset. Recall stores it in RecallPreset,
        /// and save stores it in the separate SavePreset field; each is then written as its own
        /// parameter.
        /// </summary>
        private void buttonRecallPreset_Clicked( object sender, EventArgs e )
        {
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter( ProjectorCommand.RecallPreset );
        }

        private void buttonSavePreset_Clicked( object sender, EventArgs e )
        {
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter( ProjectorCommand.SavePreset );
        }

        /// <summary>
        /// The lens memory slot comes from a decimal spinner cast to int, which drops any fraction;
        /// 3.0 gives slot 3. Save, recall and clear all read the same spinner.
        /// </summary>
        private void buttonLensSave_Click( object sender, EventArgs e )
        {
            int index = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand( ProjectorCommand.LensSave, index );
        }
        private void buttonLensRecall_Click( object sender, EventArgs e )
        {
            int index = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand( ProjectorCommand.LensRecall, index );
        }
        private void buttonLensClear_Click( object sender, EventArgs e )
        {
            int index = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand( ProjectorCommand.LensClear, index );
        }
        /// <summary>
        /// The geometry pane refresh is requested right after BeginSendCommand returns, without
        /// waiting for any result.
        /// </summary>
        private void buttonResetDigitalZoom_Click( object sender, EventArgs e )
        {
            _selectedProjector.BeginSendCommand( ProjectorCommand.DigitalZoomReset );
            RefreshTaskPane( taskPaneGeometry );
        }

        /// <summary>
        /// Same send-then-refresh pattern, applied to the infrared pane.
        /// </summary>
        private void buttonInfraredReset_Clicked( object sender, EventArgs e )
        {
            _selectedProjector.BeginSendCommand( ProjectorCommand.InfraredReset );
            RefreshTaskPane( taskPaneIR );
        }

        /// <summary>
        /// Swaps the picture-in-picture sources. No pane is refreshed afterwards.
        /// </summary>
        private void buttonPIPSwap_Clicked( object sender, EventArgs e )
        {
            _selectedProjector.BeginSendCommand( ProjectorCommand.PipSwap );
        }

        /// <summary>
        /// Resets manual colour matching, then redraws that pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked( object sender, EventArgs e )
        {
            _selectedProjector.BeginSendCommand( ProjectorCommand.ManualColourMatchReset );
            RefreshTaskPane( taskPaneManualColorMatching );
        }

        /// <summary>
        /// Steps all edge blend BLU values up together, then redraws the edge blend pane. The
        /// decrement handler does the same in the other direction.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand( ProjectorCommand.EdgeBlendBLUAllIncrement );
            RefreshTaskPane( taskPaneEB );
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand( ProjectorCommand.EdgeBlendBLUAllDecrement );
            RefreshTaskPane( taskPaneEB );
        }

        /// <summary>
        /// Resets the lifts and gains, then redraws their pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked( object sender, EventArgs e )
        {
            _selectedProjector.BeginSendCommand( ProjectorCommand.ColorLiftsGainsReset );
            RefreshTaskPane( taskPaneLiftsAndGains );
        }


        #endregion
    }
}

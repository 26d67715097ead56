/*
 * Keeps one SatelliteTitanHead4KUHD projector head as a set of in-memory settings and moves them
 * to and from DataPacket objects. SetCommandValue copies a packet's value into the matching
 * property. OnCommandSent feeds each non-error data reply through it, so replies keep the
 * properties current. GetCommandValue does the reverse, and CreateWritePackets calls it to fill
 * outgoing packets, while CreateReadPackets builds bare requests from the ProjectorParameters
 * table. The group interface acts on Orientation and GamutTable only, and InitVirtualProjector and
 * ExeCommandOnly change state without any device reply.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Tools = DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Groups = DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
  //############################################################################
  #region Projector Class
  //****************************************************************************

  public class Projector : DRATEREX.Projector.Projector, IGamutData, Groups.IGroupProjector, IMLSHead
  //****************************************************************************
  {
    /// <summary>
    /// Length of CSCMatrix. SetCommandValue copies at most this many reply values into the array,
    /// and GetCommandValue formats exactly indices 0 to 11, so this count, the array size and the
    /// format string must agree; changing one without the others breaks either the copy limit or
    /// the formatting.
    /// </summary>
    private const int CSC_TABLE_SIZE   = 12;
    /// <summary>
    /// Eight MCGD entries, as SetCommandValue maps them: x then y for red, green, blue and white,
    /// so McgdRedX is index 0 and McgdWhiteY is index 7. GetCommandValue reads the same indices, so
    /// both switches must keep this layout.
    /// </summary>
    private const int MCGD_TABLE_SIZE  = 8;
    /// <summary>
    /// Fourteen entries per TCGD table: x then y for red, green, blue, cyan, magenta, yellow and
    /// white, so UserTCGDRX is index 0 and UserTCGDWY is index 13. Tcgd1Data and Tcgd2Data share
    /// this layout, and both switches index them with it.
    /// </summary>
    private const int TCGD_TABLE_SIZE  = 14;
    public  const int COLTGT_TABLE_SIZE =  6;
    public  const int COLSEN_TABLE_SIZE =  3;
    public int TcgdCount { get { return 1; } }
    /// <summary>
    /// Ranges handed out by GetScreenPositionRange, one per screen setting plus a disabled one. A
    /// 0..0 range allows no offset, and the others allow the same distance either side of zero, for
    /// example -60 to 60 for the A169 setting.
    /// </summary>
    private Tools.MinMax   SPDisable   = new Tools.MinMax(  0,  0);
    private Tools.MinMax   SCR1610     = new Tools.MinMax(  0,  0);
    private Tools.MinMax   SCR169      = new Tools.MinMax(-60, 60);
    private Tools.MinMax   SCR43       = new Tools.MinMax(-160, 160);
    private Tools.MinMax   SCR2351     = new Tools.MinMax(-191, 191);
    /// <summary>
    /// Narrower span that replaces SCR2351 for the A2351 setting only while both top and bottom
    /// blanking are nonzero; with either edge at 0 the wider -191..191 span applies.
    /// </summary>
    private Tools.MinMax   SCR2351_BlankTB   = new Tools.MinMax(-130, 130);

    /// <summary>
    /// Works out the allowed span for ScreenPosition from Input, ScreenSetting and the top and
    /// bottom blanking. It only reads state: neither this method nor SetCommandValue clamps
    /// ScreenPosition to the span, so callers that need a valid position must check it themselves.
    /// </summary>
    public Tools.MinMax GetScreenPositionRange()
    {
      // With no input the screen position is disabled whatever the screen setting is. The 0..0 range
      // leaves no room for adjustment.
      if (Input == Tools.InputMLS4K.No) return (SPDisable);

      // Example: A169 gives -60..60 and A43 gives -160..160. Any ScreenSetting value without a
      // case here leaves the switch and gets the disabled 0..0 range at the end.
      switch(ScreenSetting)
      {
        case Tools.ScreenSetting.A1610:  return (SCR1610);
        case Tools.ScreenSetting.A169:   return (SCR169);
        case Tools.ScreenSetting.A43:    return (SCR43);
        // Both values must be nonzero: BlankingT 10 with BlankingB 5 yields -130..130, but
        // BlankingT 10 with BlankingB 0 yields -191..191. A negative blanking value also counts as
        // nonzero here.
        case Tools.ScreenSetting.A2351:  return (BlankingT != 0 && BlankingB != 0) ? SCR2351_BlankTB : SCR2351;
      }
      return (SPDisable);
    }

    /// <summary>
    /// Wraps the base Power so that each assignment also calls UpdateStatus(null) after the base
    /// value is stored. This covers SetCommandValue, GetStatusSettings and InitVirtualProjector,
    /// which all assign through this property. The getter only returns the base value.
    /// </summary>
    public bool Power
    {
      get { return (base.Power); }
      // UpdateStatus runs on every assignment, even when the new value equals the old one, because
      // no change test is made before the call.
      set { base.Power = value; UpdateStatus(null); }
    }

    /// <summary>
    /// Alias of Shutter: the PictureMute command reads and writes the same flag that
    /// GetStatusSettings copies from a status report, so a status update also changes what a
    /// PictureMute read returns.
    /// </summary>
    public bool PictureMute
    {
      get { return (this.Shutter); }
      set { this.Shutter = value; }
    }

    /// <summary>
    /// The settings below hold these initializer values until a reply, a restore or a reset
    /// replaces them. ResetHSG, ResetGainsLifts, ResetDigiZoom, ResetBlanking and ResetIR put their
    /// groups back to the same numbers used here.
    /// </summary>
    public Tools.InputMLS4K        Input            {get; set;} = Tools.InputMLS4K    .HDMI;
    public Tools.TestPatternMLS4K  TestPattern      {get; set;} = Tools.TestPatternMLS4K.Off;
    public bool                   AutoSource       {get; set;} = false;
    public Tools.EdidModeHdmi     EdidModeHdmi     {get; set;} = Tools.EdidModeHdmi    .Auto;
    public Tools.EdidModeHdmi     EdidModeDp       {get; set;} = Tools.EdidModeHdmi    .Auto;
    public Tools.EdidModeHdbt     EdidModeHdbt     {get; set;} = Tools.EdidModeHdbt    .Auto;
    public bool                   LensLock         {get; set;} = false;
    public Tools.Gamma2           Gamma            {get; set;} = Tools.Gamma2        .Standard;
    public Tools.Hdr              Hdr              {get; set;} = Tools.Hdr           .Off;
    /// <summary>
    /// Brightness, contrast, saturation and hue start at 100 and take whatever GetIntegerValue
    /// returns, with no range check in this class; the same holds for every plain integer setting
    /// below.
    /// </summary>
    public int                    Brightness       {get; set;} = 100;    
    public int                    Contrast         {get; set;} = 100;   
    public int                    Saturation       {get; set;} = 100;   
    public int                    Hue              {get; set;} = 100;  
    public int                    Sharpness        {get; set;} = 0; 
    public Tools.NoiseReduction   NoiseReductionLevel {get; set;} = Tools.NoiseReduction.NR_0;
    public bool                   Freeze           {get; set;} = false;
    public Tools.SmoothPicture    SmoothPicture    {get; set;} = Tools.SmoothPicture .Off;
    public Tools.BrightnessCorrection BrightCorrection {get; set;} = Tools.BrightnessCorrection.Off;
    public bool                   DynamicBlack     {get; set;} = false;
    public Tools.LightOffTimer0    LightOffTimer    {get; set;} = Tools.LightOffTimer0.Disabled;
    public Tools.ColorSpace        ColorSpace       {get; set;} = Tools.ColorSpace    .RGBPC;
    public Tools.ColorMode         ColorMode        {get; set;} = Tools.ColorMode     .Normal;
    public Tools.ColorMax2         ColorMax         {get; set;} = Tools.ColorMax2     .REC709;
    public Tools.ColorTemp         ColorTemp        {get; set;} = Tools.ColorTemp     .C6500K;
    /// <summary>
    /// The 21 HSG values (hue, saturation and gain for six colours plus three white balance values)
    /// all start at 500, and ResetHSG sets each back to 500.
    /// </summary>
    public int                    HSGHueRed          {get; set;} = 500;
    public int                    HSGHueGreen        {get; set;} = 500;
    public int                    HSGHueBlue         {get; set;} = 500;
    public int                    HSGHueCyan         {get; set;} = 500;
    public int                    HSGHueMagenta      {get; set;} = 500;
    public int                    HSGHueYellow       {get; set;} = 500;
    public int                    HSGSaturationRed   {get; set;} = 500;
    public int                    HSGSaturationGreen {get; set;} = 500;
    public int                    HSGSaturationBlue  {get; set;} = 500;
    public int                    HSGSaturationCyan  {get; set;} = 500;
    public int                    HSGSaturationMagenta {get; set;} = 500;
    public int                    HSGSaturationYellow  {get; set;} = 500;
    public int                    HSGGainRed         {get; set;} = 500;
    public int                    HSGGainGreen       {get; set;} = 500;
    public int                    HSGGainBlue        {get; set;} = 500;
    public int                    HSGGainCyan        {get; set;} = 500;
    public int                    HSGGainMagenta     {get; set;} = 500;
    public int                    HSGGainYellow      {get; set;} = 500;
    public int                    HSGWhiteBalanceRed {get; set;} = 500;
    public int                    HSGWhiteBalanceGreen {get; set;} = 500;
    public int                    HSGWhiteBalanceBlue  {get; set;} = 500;
    /// <summary>
    /// These array references can only be replaced from this class or derived ones, but their
    /// entries are open to any caller; SetCommandValue writes them one index per command, and
    /// GetCommandValue reads the same indices back.
    /// </summary>
    public float[]                McgdData         {get; protected set;} = new float[MCGD_TABLE_SIZE];  // MCGD 0-7
    public float[]                Tcgd1Data        {get; protected set;} = new float[TCGD_TABLE_SIZE];  // Tcgd 0-13
    public float[]                Tcgd2Data        {get; protected set;} = new float[TCGD_TABLE_SIZE];  // Tcgd 0-13
    /// <summary>
    /// The six lifts and gains start at 0, the value ResetGainsLifts writes back when the
    /// ColorLiftsGainsReset command passes through GetCommandValue.
    /// </summary>
    public int                    RedLift          {get; set;} = 0;
    public int                    GreenLift        {get; set;} = 0;
    public int                    BlueLift         {get; set;} = 0;
    public int                    RedGain          {get; set;} = 0;
    public int                    GreenGain        {get; set;} = 0;
    public int                    BlueGain         {get; set;} = 0;
    public Tools.GamutMLS          GamutTable       {get; set;} = Tools.GamutMLS.User;
    /// <summary>
    /// Unlike the MCGD and TCGD arrays this one has a public setter. Any array assigned here must
    /// hold at least 12 entries, since GetCommandValue reads indices 0 to 11 and SetCommandValue
    /// copies up to 12 values into it.
    /// </summary>
    public float[]                CSCMatrix        {get; set;} = new float[CSC_TABLE_SIZE]; // CSC Table float[0-8] + int[9-11]
    public Tools.CSCPresetMLS      CSCPreset        {get; set;} = Tools.CSCPresetMLS.Off;
    public Tools.AspectRatio      AspectRatio      {get; set;} = Tools.AspectRatio.Auto;
    public Tools.Overscan         Overscan         {get; set;} = Tools.Overscan.Off;
    public int                   DigitalZoom      {get; set;} = 0;
    public int                   DigitalZoomPan   {get; set;} = 0;
    public int                   DigitalZoomScan  {get; set;} = 0;
    /// <summary>
    /// Blanking for the four edges. BlankingT and BlankingB also decide which A2351 range
    /// GetScreenPositionRange returns, and ResetBlanking zeroes all four.
    /// </summary>
    public int                   BlankingT        {get; set;} = 0;
    public int                   BlankingB        {get; set;} = 0;
    public int                   BlankingL        {get; set;} = 0;
    public int                   BlankingR        {get; set;} = 0;
    public Tools.Orientation       Orientation      {get; set;} = Tools.Orientation.FrontAuto;
    public Tools.Altitude3         Altitude         {get; set;} = Tools.Altitude3.Off;
    public Tools.StartupLogo       StartupLogo      {get; set;} = Tools.StartupLogo.Original;
    public Tools.BlankScreen1      BlankScreen      {get; set;} = Tools.BlankScreen1.Black;
    public Tools.SmearReduction    SmearReduction   {get; set;} = Tools.SmearReduction.Off;
    public Tools.OutputFramerate   OutputFramerate  {get; set;} = Tools.OutputFramerate.Auto;
    public Tools.HdmiEQ            HdmiEQ           {get; set;} = Tools.HdmiEQ.Auto;
    public bool                   LaserColourCal   {get; set;} = false;
    /// <summary>
    /// ScreenSetting together with Input selects the screen position range; with the default A1610
    /// the range is 0..0, so no offset is available until the setting changes.
    /// </summary>
    public Tools.ScreenSetting     ScreenSetting    {get; set;} = Tools.ScreenSetting.A1610;
    public int                    ScreenPosition   {get; set;} = 0;    
    public bool                   AutoPowerOn      {get; set;} = false;
    public Tools.AutoPowerOff      AutoPowerOff     {get; set;} = Tools.AutoPowerOff.Off;
    public Tools.StandbyModeMV     StandByMode      {get; set;} = Tools.StandbyModeMV    .Normal;
    public Tools.StandbyPeriod     StandbyPeriod     {get; set;} = Tools.StandbyPeriod.Off;
    public bool                   InstantStartup   {get; set;} = false;
    public bool                   SchedulePower    {get; set;} = false;
    /// <summary>
    /// Schedule strings start empty. SetCommandValue keeps the current string when the day or time
    /// parser returns null, so they do not become null through a reply.
    /// </summary>
    public string                 Schedule1OnDay   {get; set;} = string.Empty; //values as "bitmask"
    public string                 Schedule1OnTime  {get; set;} = string.Empty; //values as "hh:mm:ss"
    public string                 Schedule1OffDay  {get; set;} = string.Empty; //values as "bitmask"
    public string                 Schedule1OffTime {get; set;} = string.Empty; //values as "hh:mm:ss"
    public string                 Schedule2OnDay   {get; set;} = string.Empty; //values as "bitmask"
    public string                 Schedule2OnTime  {get; set;} = string.Empty; //values as "hh:mm:ss"
    public string                 Schedule2OffDay  {get; set;} = string.Empty; //values as "bitmask"
    public string                 Schedule2OffTime {get; set;} = string.Empty; //values as "hh:mm:ss"
    public string                 Date             {get; set;} = string.Empty; //values as "dd month year (MNT)"
    public string                 Time             {get; set;} = string.Empty; //values as "hh:mm"
    /// <summary>
    /// Stored as the raw integer from GetIntegerValue; nothing in this class checks it against the
    /// noted 0 to 23 span.
    /// </summary>
    public int                    TimeZone         {get; set;} = 0; //values as "0 ~ 23"
    public bool                   IREnable         {get; set;} = false;
    /// <summary>
    /// ResetIR sets IREnable back to false and IRCode back to 0 when the IrReset command passes
    /// through GetCommandValue.
    /// </summary>
    public int                    IRCode           {get; set;} = 0;
    public bool                   KeyBacklight     {get; set;} = true;
    public Tools.HotKey            HotKey1          {get; set;} = Tools.HotKey.Default;
    public Tools.HotKey            HotKey2          {get; set;} = Tools.HotKey.Default;
    public Tools.HotKey            HotKey3          {get; set;} = Tools.HotKey.Default;
    public Tools.OSDLanguageUFT    OSDLanguageUFT   {get; set;} = Tools.OSDLanguageUFT.English; // MLS4K OSD language
    public Tools.OSDMenuPosition   OSDMenuPosition  {get; set;} = Tools.OSDMenuPosition.Center;
    public Tools.OSDTimer          OSDTimer         {get; set;} = Tools.OSDTimer.On;
    public Tools.OSDRotation       OSDRotation      {get; set;} = Tools.OSDRotation.Off;
    /// <summary>
    /// RecallPreset and SavePreset only record the last Load and Save values; this class stores and
    /// reports them and does nothing else with them.
    /// </summary>
    public Tools.MemoryPreset      RecallPreset     {get; set;} = Tools.MemoryPreset.PresetA;
    public Tools.MemoryPreset      SavePreset       {get; set;} = Tools.MemoryPreset.PresetA;
    /// <summary>
    /// FactoryProtect is only ever reported: GetCommandValue sends it with SetValueTF, and
    /// SetCommandValue has no case that assigns it, so it keeps its initializer unless other code
    /// changes it.
    /// </summary>
    public bool                   FactoryProtect   {get; set;} = true;
    public Tools.PicMuteConfig     PicMuteConfig    {get; set;} = Tools.PicMuteConfig.BlackOnly;
    /// <summary>
    /// Version strings are filled from replies through GetStringValue and, on a virtual projector,
    /// by InitVirtualProjector; they start empty.
    /// </summary>
    public string                 SoftwareVer      {get; set;} = string.Empty;
    public string                 SoftwareVer1     {get; set;} = string.Empty;
    public string                 SoftwareVer2     {get; set;} = string.Empty;
    public string                 SoftwareVer3     {get; set;} = string.Empty;
    public string                 ActiveSource     {get; set;} = string.Empty;     // Signal Info "QMST"
    public string                 Signal           {get; set;} = string.Empty;     // Signal Info "QMST"
    public string                 HRefresh         {get; set;} = string.Empty;     // Signal Info "QMST"
    public string                 VRefresh         {get; set;} = string.Empty;     // Signal Info "QMST"
    public string                 PixelClock       {get; set;} = string.Empty;     // Signal Info "QMST"
    public string                 ColorFormat      {get; set;} = string.Empty;     // Signal Info "QMST"
    public string                 HdrFormat        {get; set;} = string.Empty;     // Signal Info "QMST"
    public string                 AtmosAltitude    {get; set;} = string.Empty;     // atmos info "QULT"
    public string                 AtmosPressure    {get; set;} = string.Empty;     // atmos info "QULT"
    public Tools.AltitudeInfo      AltitudeInfo     {get; set;} = Tools.AltitudeInfo.Normal;     // atmos info "QULT" Normal/Altitude
    public string                ResolutionX      {get; set;} = string.Empty;     // get H active
    public string                ResolutionY      {get; set;} = string.Empty;     // get V active
    public Tools.ProjectorColor    ProjectorColor   {get; set;} = Tools.ProjectorColor.All;     // Output color

    /// <summary>
    /// ErrorStatus is also assigned by ExeCommandOnly on PowerOn and PowerOff and by
    /// InitVirtualProjector, not only by ErrorStatus replies.
    /// </summary>
    public Tools.ErrorStatus       ErrorStatus      {get; set;} = Tools.ErrorStatus.OK;
    public int                    ErrorCode        {get; set;} = 0;   
    /// <summary>
    /// Temperatures and pump speed are kept as the raw reply strings, so no number or unit parsing
    /// happens in this class and an empty string means no reply has arrived yet.
    /// </summary>
    public string                 PowerInTemp      {get; set;} = string.Empty;   
    public string                 DmdRedTemp       {get; set;} = string.Empty;   
    public string                 DmdGreenTemp     {get; set;} = string.Empty;   
    public string                 DmdBlueTemp      {get; set;} = string.Empty;   
    public string                 Pump1Speed       {get; set;} = string.Empty;   

    #region Implementation of IGroupProjector Interface
    /// <summary>
    /// The group members are explicit interface implementations, reachable only through a
    /// Groups.IGroupProjector reference. The 3D, test pattern, input and gamma members do nothing
    /// on set and answer -1 on get.
    /// </summary>
    void Groups.IGroupProjector.SetGroup3DEnable(bool b)
    {
    }
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupTestPattern parameter)
    {
    }
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupTestPattern parameter)
    {
      // -1 is the answer given by every getter here for a parameter it does not handle.
      return (-1);
    }
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupInput parameter)       
    { 
    }
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupInput parameter)
    {
      return (-1);
    }
    /// <summary>
    /// Maps each of the four group orientations to one fixed Orientation value, for example
    /// CeilingRear to RearCeiling. Any other value matches no case and leaves Orientation
    /// unchanged.
    /// </summary>
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupOrientation parameter)   
    { 
      switch(parameter)
      {
        case Groups.GroupOrientation.DesktopFront:  this.Orientation = Tools.Orientation.FrontTableTop; break;
        case Groups.GroupOrientation.DesktopRear:   this.Orientation = Tools.Orientation.RearTableTop;  break;
        case Groups.GroupOrientation.CeilingFront:  this.Orientation = Tools.Orientation.FrontCeiling; break;
        case Groups.GroupOrientation.CeilingRear:   this.Orientation = Tools.Orientation.RearCeiling;  break;
      }
    }
    /// <summary>
    /// The result comes only from the parameter passed in, not from the current Orientation
    /// property: CeilingFront always returns the integer of FrontCeiling. Values outside the four
    /// cases give -1.
    /// </summary>
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupOrientation parameter)
    {
      switch(parameter)
      {
        case Groups.GroupOrientation.DesktopFront: return ((int)Tools.Orientation.FrontTableTop);
        case Groups.GroupOrientation.DesktopRear:  return ((int)Tools.Orientation.RearTableTop);
        case Groups.GroupOrientation.CeilingFront: return ((int)Tools.Orientation.FrontCeiling);
        case Groups.GroupOrientation.CeilingRear:  return ((int)Tools.Orientation.RearCeiling);
        default: break;
      }
      return (-1);
    }
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamma parameter)           
    {
    }
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamma parameter)
    {
      return (-1);
    }
    /// <summary>
    /// Group colour temperatures are written to GamutTable using the matching GamutMLS member; the
    /// ColorTemp property is not touched by this method. Values without a case leave GamutTable as
    /// it was.
    /// </summary>
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupColorTemp parameter)
    {
      switch(parameter)
      {
        case Groups.GroupColorTemp.C3200K:  this.GamutTable = Tools.GamutMLS.C3200K; break;
        case Groups.GroupColorTemp.C5400K:  this.GamutTable = Tools.GamutMLS.C5400K; break;
        case Groups.GroupColorTemp.C6500K:  this.GamutTable = Tools.GamutMLS.C6500K; break;
        case Groups.GroupColorTemp.C8000K:  this.GamutTable = Tools.GamutMLS.C8000K; break;
        case Groups.GroupColorTemp.C9000K:  this.GamutTable = Tools.GamutMLS.C9000K; break;
      }
    }
    /// <summary>
    /// Like the orientation getter, this converts the given parameter to its GamutMLS integer
    /// without reading GamutTable; unlisted values give -1.
    /// </summary>
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupColorTemp parameter)
    {
      switch(parameter)
      {
        case Groups.GroupColorTemp.C3200K: return ((int)Tools.GamutMLS.C3200K);
        case Groups.GroupColorTemp.C5400K: return ((int)Tools.GamutMLS.C5400K);
        case Groups.GroupColorTemp.C6500K: return ((int)Tools.GamutMLS.C6500K);
        case Groups.GroupColorTemp.C8000K: return ((int)Tools.GamutMLS.C8000K);
        case Groups.GroupColorTemp.C9000K: return ((int)Tools.GamutMLS.C9000K);
        default: break;
      }
      return (-1);
    }
    /// <summary>
    /// Covers Peak, the five colour temperatures and the two REC standards, with REC601 and REC709
    /// mapped to Rec601 and Rec709. A value without a case leaves GamutTable unchanged.
    /// </summary>
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamut parameter)
    {
      switch(parameter)
      {
        // The group "Peak" gamut maps to GamutMLS.Peak. The getter below has no case for Peak, so
        // asking for it returns -1.
        case Groups.GroupGamut.Peak:    this.GamutTable = Tools.GamutMLS.Peak; break;
        case Groups.GroupGamut.C3200K:  this.GamutTable = Tools.GamutMLS.C3200K; break;
        case Groups.GroupGamut.C5400K:  this.GamutTable = Tools.GamutMLS.C5400K; break;
        case Groups.GroupGamut.C6500K:  this.GamutTable = Tools.GamutMLS.C6500K; break;
        case Groups.GroupGamut.C8000K:  this.GamutTable = Tools.GamutMLS.C8000K; break;
        case Groups.GroupGamut.C9000K:  this.GamutTable = Tools.GamutMLS.C9000K; break;
        case Groups.GroupGamut.REC601:  this.GamutTable = Tools.GamutMLS.Rec601; break;
        case Groups.GroupGamut.REC709:  this.GamutTable = Tools.GamutMLS.Rec709; break;
      }
    }
    /// <summary>
    /// Returns the GamutMLS integer for the given group value, not the current GamutTable; anything
    /// without a case falls through to -1.
    /// </summary>
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamut parameter)       
    {
      switch(parameter)
      {
        case Groups.GroupGamut.C3200K: return ((int)Tools.GamutMLS.C3200K);
        case Groups.GroupGamut.C5400K: return ((int)Tools.GamutMLS.C5400K);
        case Groups.GroupGamut.C6500K: return ((int)Tools.GamutMLS.C6500K);
        case Groups.GroupGamut.C8000K: return ((int)Tools.GamutMLS.C8000K);
        case Groups.GroupGamut.C9000K: return ((int)Tools.GamutMLS.C9000K);
        case Groups.GroupGamut.REC601: return ((int)Tools.GamutMLS.Rec601);
        case Groups.GroupGamut.REC709: return ((int)Tools.GamutMLS.Rec709);
        default: break;
      }
      return (-1);
    }
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFormat3D parameter)      
    { 
    }
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFormat3D parameter)
    {
      return (-1);
    }
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFrameRate3D parameter)   
    {
    }
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFrameRate3D parameter)
    {
      return (-1);
    }
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDarkTime3D parameter)     
    { 
    }
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDarkTime3D parameter)
    {
      return (-1);
    }
    void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDominance3D parameter)    
    {
    }
    int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDominance3D parameter)
    {
      return (-1);
    }
    #endregion

    //*************************************************************************
    #region Methods
    //=========================================================================
    public override bool SetCommandValue(DataPacket dat)
    {
      // Applies one packet's value to the property that matches its command. A null packet returns
      // false before any state or packet is touched.
      if(dat == null) return (false);
      // Clears the packet's parse-error state first, so after this call that state reflects only
      // the value read below.
      dat.ResetParseError();

      // Stays true for every handled command and for action commands; only the default branch sets
      // it false. No case inspects parse results, so a value problem does not change the result.
      bool bOk = true;
      switch(dat.Command)
      {
        // Enum settings are read through GetEnumValue with the target enum type and then cast to
        // the property type; the same pattern repeats for every enum setting in this switch.
        case Tools.ProjectorCommand.Input:                     { Input = (Tools.InputMLS4K)dat.GetEnumValue(typeof(Tools.InputMLS4K), false); break; }
        case Tools.ProjectorCommand.TestPattern:           { TestPattern = (Tools.TestPatternMLS4K)dat.GetEnumValue(typeof(Tools.TestPatternMLS4K), false); break; }
        // Boolean settings use GetBoolValue and integer settings use GetIntegerValue, and the
        // result is stored directly with no range check or clamping.
        case Tools.ProjectorCommand.AutoSource:                    { AutoSource = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.EdidModeHdmi:                  { EdidModeHdmi = (Tools.EdidModeHdmi)dat.GetEnumValue(typeof(Tools.EdidModeHdmi), false); break; }
        case Tools.ProjectorCommand.EdidModeDp:                    { EdidModeDp = (Tools.EdidModeHdmi)dat.GetEnumValue(typeof(Tools.EdidModeHdmi), false); break; }
        case Tools.ProjectorCommand.EdidModeHdbt:                  { EdidModeHdbt = (Tools.EdidModeHdbt)dat.GetEnumValue(typeof(Tools.EdidModeHdbt), false); break; }
        case Tools.ProjectorCommand.LensLock:                      { LensLock = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.Gamma:                         { Gamma = (Tools.Gamma2)dat.GetEnumValue(typeof(Tools.Gamma2), false); break; }
        case Tools.ProjectorCommand.Hdr:                           { Hdr = (Tools.Hdr)dat.GetEnumValue(typeof(Tools.Hdr), false); break; }
        case Tools.ProjectorCommand.Brightness:                    { Brightness = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.Contrast:                      { Contrast = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.Saturation:                    { Saturation = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.Hue:                           { Hue = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.Sharpness:                     { Sharpness = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.NoiseReduction:                { NoiseReductionLevel = (Tools.NoiseReduction)dat.GetEnumValue(typeof(Tools.NoiseReduction), false); break; }
        case Tools.ProjectorCommand.Freeze:                        { Freeze = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.DynamicBlack:                  { DynamicBlack = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.SmoothPicture:                 { SmoothPicture = (Tools.SmoothPicture)dat.GetEnumValue(typeof(Tools.SmoothPicture), false); break; }
        case Tools.ProjectorCommand.BrightnessCorrection:          { BrightCorrection = (Tools.BrightnessCorrection)dat.GetEnumValue(typeof(Tools.BrightnessCorrection), false); break; }
        case Tools.ProjectorCommand.LightOffTimer:                 { LightOffTimer = (Tools.LightOffTimer0)dat.GetEnumValue(typeof(Tools.LightOffTimer0), false); break; }
        case Tools.ProjectorCommand.ColorSpace:                    { ColorSpace = (Tools.ColorSpace)dat.GetEnumValue(typeof(Tools.ColorSpace), false); break; }
        case Tools.ProjectorCommand.ColorMode:                     { ColorMode = (Tools.ColorMode)dat.GetEnumValue(typeof(Tools.ColorMode), false); break; }
        case Tools.ProjectorCommand.ColorMax:                      { ColorMax = (Tools.ColorMax2)dat.GetEnumValue(typeof(Tools.ColorMax2), false); break; }
        case Tools.ProjectorCommand.ColorTemp:                     { ColorTemp = (Tools.ColorTemp)dat.GetEnumValue(typeof(Tools.ColorTemp), false); break; }
        case Tools.ProjectorCommand.HSGHueRed:                     { HSGHueRed = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGHueGreen:                   { HSGHueGreen = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGHueBlue:                    { HSGHueBlue = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGHueCyan:                    { HSGHueCyan = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGHueMagenta:                 { HSGHueMagenta = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGHueYellow:                  { HSGHueYellow = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGSaturationRed:              { HSGSaturationRed = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGSaturationGreen:            { HSGSaturationGreen = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGSaturationBlue:             { HSGSaturationBlue = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGSaturationCyan:             { HSGSaturationCyan = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGSaturationMagenta:          { HSGSaturationMagenta = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGSaturationYellow:           { HSGSaturationYellow = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGGainRed:                    { HSGGainRed = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGGainGreen:                  { HSGGainGreen = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGGainBlue:                   { HSGGainBlue = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGGainCyan:                   { HSGGainCyan = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGGainMagenta:                { HSGGainMagenta = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGGainYellow:                 { HSGGainYellow = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGWhiteBalanceRed:            { HSGWhiteBalanceRed = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGWhiteBalanceGreen:          { HSGWhiteBalanceGreen = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.HSGWhiteBalanceBlue:            { HSGWhiteBalanceBlue = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.RedLift:                       { RedLift = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.GreenLift:                     { GreenLift = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.BlueLift:                      { BlueLift = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.RedGain:                       { RedGain = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.GreenGain:                     { GreenGain = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.BlueGain:                      { BlueGain = dat.GetIntegerValue(); break; }
        // MCGD values are read with GetValueP7 into fixed indices 0 to 7; GetCommandValue uses
        // SetValueP7 with the same indices, so the two tables must stay in step.
        case Tools.ProjectorCommand.McgdRedX:                        { McgdData[0] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.McgdRedY:                        { McgdData[1] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.McgdGreenX:                        { McgdData[2] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.McgdGreenY:                        { McgdData[3] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.McgdBlueX:                        { McgdData[4] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.McgdBlueY:                        { McgdData[5] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.McgdWhiteX:                        { McgdData[6] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.McgdWhiteY:                        { McgdData[7] = dat.GetValueP7(); break; }
        // First TCGD table: indices 0 to 13 in x,y pairs from red through white, matching the
        // layout GetCommandValue reads.
        case Tools.ProjectorCommand.UserTCGDRX:                       { Tcgd1Data[0] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDRY:                       { Tcgd1Data[1] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDGX:                       { Tcgd1Data[2] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDGY:                       { Tcgd1Data[3] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDBX:                       { Tcgd1Data[4] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDBY:                       { Tcgd1Data[5] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDCX:                       { Tcgd1Data[6] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDCY:                       { Tcgd1Data[7] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDMX:                       { Tcgd1Data[8] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDMY:                       { Tcgd1Data[9] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDYX:                      { Tcgd1Data[10] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDYY:                      { Tcgd1Data[11] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDWX:                      { Tcgd1Data[12] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDWY:                      { Tcgd1Data[13] = dat.GetValueP7(); break; }
        // Commands ending in 2 fill the second table with the same index layout as the first.
        case Tools.ProjectorCommand.UserTCGDRX2:                       { Tcgd2Data[0] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDRY2:                       { Tcgd2Data[1] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDGX2:                       { Tcgd2Data[2] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDGY2:                       { Tcgd2Data[3] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDBX2:                       { Tcgd2Data[4] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDBY2:                       { Tcgd2Data[5] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDCX2:                       { Tcgd2Data[6] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDCY2:                       { Tcgd2Data[7] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDMX2:                       { Tcgd2Data[8] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDMY2:                       { Tcgd2Data[9] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDYX2:                      { Tcgd2Data[10] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDYY2:                      { Tcgd2Data[11] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDWX2:                      { Tcgd2Data[12] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.UserTCGDWY2:                      { Tcgd2Data[13] = dat.GetValueP7(); break; }
        case Tools.ProjectorCommand.AspectRatio:                   { AspectRatio = (Tools.AspectRatio)dat.GetEnumValue(typeof(Tools.AspectRatio), false); break; }
        case Tools.ProjectorCommand.Overscan:                      { Overscan = (Tools.Overscan)dat.GetEnumValue(typeof(Tools.Overscan), false); break; }
        case Tools.ProjectorCommand.DigitalZoom:                   { DigitalZoom = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.DigitalZoomPan:                { DigitalZoomPan = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.DigitalZoomScan:               { DigitalZoomScan = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.BlankingT:                     { BlankingT = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.BlankingB:                     { BlankingB = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.BlankingL:                     { BlankingL = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.BlankingR:                     { BlankingR = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.Orientation:                   { Orientation = (Tools.Orientation)dat.GetEnumValue(typeof(Tools.Orientation), false); break; }
        case Tools.ProjectorCommand.HighAltitude:                      { Altitude = (Tools.Altitude3)dat.GetEnumValue(typeof(Tools.Altitude3), false); break; }
        case Tools.ProjectorCommand.StartupLogo:                   { StartupLogo = (Tools.StartupLogo)dat.GetEnumValue(typeof(Tools.StartupLogo), false); break; }
        case Tools.ProjectorCommand.BlankScreen:                   { BlankScreen = (Tools.BlankScreen1)dat.GetEnumValue(typeof(Tools.BlankScreen1), false); break; }
        case Tools.ProjectorCommand.SmearReduction:                { SmearReduction = (Tools.SmearReduction)dat.GetEnumValue(typeof(Tools.SmearReduction), false); break; }
        case Tools.ProjectorCommand.OutputFramerate:               { OutputFramerate = (Tools.OutputFramerate)dat.GetEnumValue(typeof(Tools.OutputFramerate), false); break; }
        // Changing ScreenSetting here does not adjust ScreenPosition; GetScreenPositionRange only
        // reports the span for the new setting.
        case Tools.ProjectorCommand.ScreenSetting:                 { ScreenSetting = (Tools.ScreenSetting)dat.GetEnumValue(typeof(Tools.ScreenSetting), false); break; }
        case Tools.ProjectorCommand.ScreenPosition:                { ScreenPosition = dat.GetIntegerValue(); break; }
        // The KeyBacklight command is stored in KeyBacklight, and GetCommandValue reads it from there
        // too, so the two stay paired under these names.
        case Tools.ProjectorCommand.KeyBacklight:                       { KeyBacklight = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.HdmiEQ:                        { HdmiEQ = (Tools.HdmiEQ)dat.GetEnumValue(typeof(Tools.HdmiEQ), false); break; }
        case Tools.ProjectorCommand.LaserCalibEnable:        { LaserColourCal = dat.GetBoolValue(); break; }
        // Goes through the Power wrapper, so a Power reply also runs UpdateStatus(null).
        case Tools.ProjectorCommand.Power:                         { Power = dat.GetBoolValue(); break; }
        // Goes through the PictureMute alias, so the value ends up in Shutter.
        case Tools.ProjectorCommand.PictureMute:                       { PictureMute = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.PicMuteConfig:                 { PicMuteConfig = (Tools.PicMuteConfig)dat.GetEnumValue(typeof(Tools.PicMuteConfig), false); break; }
        case Tools.ProjectorCommand.AutoPowerOn:                   { AutoPowerOn = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.AutoPowerOff:                  { AutoPowerOff = (Tools.AutoPowerOff)dat.GetEnumValue(typeof(Tools.AutoPowerOff), false); break; }
        case Tools.ProjectorCommand.StandbyMode:                   { StandByMode = (Tools.StandbyModeMV)dat.GetEnumValue(typeof(Tools.StandbyModeMV), false); break; }
        case Tools.ProjectorCommand.StandbyPeriod:                 { StandbyPeriod = (Tools.StandbyPeriod)dat.GetEnumValue(typeof(DRATEREX.Tools.StandbyPeriod), false); break; }
        case Tools.ProjectorCommand.InstantStartup:                { InstantStartup = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.SchedulePower:                 { SchedulePower = dat.GetBoolValue(); break; }
        // GetDaysValue and GetTimeValue results fall back to the current string when they return
        // null, so such a reply leaves the schedule as it was instead of clearing it.
        case Tools.ProjectorCommand.Schedule1OnDay:                { Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break; }
        case Tools.ProjectorCommand.Schedule1OnTime:               { Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break; }
        case Tools.ProjectorCommand.Schedule1OffDay:               { Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break; }
        case Tools.ProjectorCommand.Schedule1OffTime:              { Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break; }
        case Tools.ProjectorCommand.Schedule2OnDay:                { Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break; }
        case Tools.ProjectorCommand.Schedule2OnTime:               { Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break; }
        case Tools.ProjectorCommand.Schedule2OffDay:               { Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break; }
        case Tools.ProjectorCommand.Schedule2OffTime:              { Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break; }
        // Date and Time use the same null fallback as the schedule strings.
        case Tools.ProjectorCommand.Date:                          { Date = dat.GetDateValue() ?? Date; break; }
        case Tools.ProjectorCommand.Time:                          { Time = dat.GetTimeValue() ?? Time; break; }
        case Tools.ProjectorCommand.TimeZone:                      { TimeZone = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.IREnable:                      { IREnable = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.IRCode:                        { IRCode = dat.GetIntegerValue(); break; }
        case Tools.ProjectorCommand.Hotkey1:                       { HotKey1 = (Tools.HotKey)dat.GetEnumValue(typeof(Tools.HotKey), false); break; }
        case Tools.ProjectorCommand.Hotkey2:                       { HotKey2 = (Tools.HotKey)dat.GetEnumValue(typeof(Tools.HotKey), false); break; }
        case Tools.ProjectorCommand.Hotkey3:                       { HotKey3 = (Tools.HotKey)dat.GetEnumValue(typeof(Tools.HotKey), false); break; }
        case Tools.ProjectorCommand.MenuLanguage:                { OSDLanguageUFT = (Tools.OSDLanguageUFT)dat.GetEnumValue(typeof(Tools.OSDLanguageUFT), false); break; }
        case Tools.ProjectorCommand.OSDMenuPos:               { OSDMenuPosition = (Tools.OSDMenuPosition)dat.GetEnumValue(typeof(Tools.OSDMenuPosition), false); break; }
        case Tools.ProjectorCommand.OSDTimer:                      { OSDTimer = (Tools.OSDTimer)dat.GetEnumValue(typeof(Tools.OSDTimer), false); break; }
        case Tools.ProjectorCommand.OSDRotation:                   { OSDRotation = (Tools.OSDRotation)dat.GetEnumValue(typeof(Tools.OSDRotation), false); break; }
        // Load and Save replies only record the preset in RecallPreset and SavePreset; no settings
        // are loaded or saved by this class.
        case Tools.ProjectorCommand.Load:                  { RecallPreset = (Tools.MemoryPreset)dat.GetEnumValue(typeof(Tools.MemoryPreset), false); break; }
        case Tools.ProjectorCommand.Save:                    { SavePreset = (Tools.MemoryPreset)dat.GetEnumValue(typeof(Tools.MemoryPreset), false); break; }
        // The LAN properties are inherited; their reply strings are stored as given.
        case Tools.ProjectorCommand.LanDHCP:                       { LanDHCP = dat.GetBoolValue(); break; }
        case Tools.ProjectorCommand.LanIP:                         { LanIP = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.LanSubnet:                     { LanSubnet = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.LanGateway:                    { LanGateway = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.LanDNS:                        { LanDNS = dat.GetStringValue(); break; }
        // From here the information fields store the reply text unchanged through GetStringValue.
        case Tools.ProjectorCommand.SoftwareVersion:               { SoftwareVer = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.SoftwareVersion1:              { SoftwareVer1 = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.SoftwareVersion2:              { SoftwareVer2 = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.SoftwareVersion3:              { SoftwareVer3 = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.ActiveSource:                  { ActiveSource = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.Signal:              { Signal = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.HRefresh:                      { HRefresh = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.VRefresh:                      { VRefresh = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.PixelClock:                    { PixelClock = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.ColorFormat:                   { ColorFormat = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.HdrFormat:                     { HdrFormat = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.AtmosphereAltitude:                     { AtmosAltitude = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.AtmospherePressure:                 { AtmosPressure = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.AltitudeInfo:                     { AltitudeInfo = (Tools.AltitudeInfo)dat.GetEnumValue(typeof(Tools.AltitudeInfo), false); break; }
        case Tools.ProjectorCommand.ResolutionX:                   { ResolutionX = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.ResolutionY:                   { ResolutionY = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.ProjectorColor:                    { ProjectorColor = (Tools.ProjectorColor)dat.GetEnumValue(typeof(Tools.ProjectorColor), false); break; }
        case Tools.ProjectorCommand.PowerInTemperature:                   { PowerInTemp = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.DmdRedTemp:                    { DmdRedTemp = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.DmdGreenTemp:                  { DmdGreenTemp = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.DmdBlueTemp:                   { DmdBlueTemp = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.WaterPumpSpeed:                    { Pump1Speed = dat.GetStringValue(); break; }
        case Tools.ProjectorCommand.ErrorStatus:                   { ErrorStatus = (Tools.ErrorStatus)dat.GetEnumValue(typeof(Tools.ErrorStatus), false); break; }
        case Tools.ProjectorCommand.ErrorCode:                     { ErrorCode = dat.GetIntegerValue(); break; }
        // Gamut is the only case in this switch read with GetEnum instead of GetEnumValue.
        case Tools.ProjectorCommand.Gamut:                    { GamutTable = (Tools.GamutMLS)dat.GetEnum(typeof(Tools.GamutMLS)); break; }
        case Tools.ProjectorCommand.ColorspacePresets:                     { CSCPreset = (Tools.CSCPresetMLS)dat.GetEnumValue(typeof(Tools.CSCPresetMLS), false); break; }
        // Example: a reply of twelve numbers replaces all of CSCMatrix; a reply of five numbers
        // replaces entries 0 to 4 and keeps entries 5 to 11 from before.
        case Tools.ProjectorCommand.CSCMatrix:
        {
          // The reply is a comma-separated list.
          float[] res = dat.GetFloatValues(',');
          // At most the first 12 values are copied into the existing array, so any extra values in
          // the reply are ignored, and a shorter list fills the leading entries only.
          Array.Copy(res, CSCMatrix, Math.Min(res.Length, CSC_TABLE_SIZE));
          break;
        }
        default:  // all bypass packets such as action and misc command....
        {
          if(ProjectorCommands.IsAction(dat.Command)) // other are bypassed without setting any prop.
          {
            break;
          }
          bOk = false;
          break;                                          // the command is not implemented ...
        }
      }

      // The result tells whether the command was recognised, not whether its value parsed.
      return (bOk);
    }    
    //=========================================================================
    public override bool GetCommandValue(DataPacket packet)
    {
      // Reverse of SetCommandValue: writes the current property value for the packet's command
      // into the packet. CreateWritePackets relies on it to fill outgoing packets, and a null
      // packet returns false untouched.
      if(packet == null) return(false);
      packet.ResetParseError();

      bool bOk = true;
      switch(packet.Command)
      {
        // Enums are sent as their integer values, so the numbering must match what SetCommandValue
        // reads back through GetEnumValue.
        case Tools.ProjectorCommand.Input:                     {packet.SetValue((int)Input); break;}
        case Tools.ProjectorCommand.TestPattern:           {packet.SetValue((int)TestPattern); break;}
        // Most booleans go through SetValue01, but IREnable and LanDHCP use the plain SetValue
        // overload and FactoryProtect uses SetValueTF, so each keeps its own encoding.
        case Tools.ProjectorCommand.AutoSource:                    {packet.SetValue01(AutoSource); break;}
        case Tools.ProjectorCommand.EdidModeHdmi:                  {packet.SetValue((int)EdidModeHdmi); break;}
        case Tools.ProjectorCommand.EdidModeDp:                    {packet.SetValue((int)EdidModeDp); break;}
        case Tools.ProjectorCommand.EdidModeHdbt:                  {packet.SetValue((int)EdidModeHdbt); break;}
        case Tools.ProjectorCommand.LensLock:                      {packet.SetValue01(LensLock); break;}
        case Tools.ProjectorCommand.Gamma:                         {packet.SetValue((int)Gamma); break;}
        case Tools.ProjectorCommand.Hdr:                           {packet.SetValue((int)Hdr); break;}
        case Tools.ProjectorCommand.Brightness:                    {packet.SetValue(Brightness); break;}
        case Tools.ProjectorCommand.Contrast:                      {packet.SetValue(Contrast); break;}
        case Tools.ProjectorCommand.Saturation:                    {packet.SetValue(Saturation); break;}
        case Tools.ProjectorCommand.Hue:                           {packet.SetValue(Hue); break;}
        case Tools.ProjectorCommand.Sharpness:                     {packet.SetValue(Sharpness); break;}
        case Tools.ProjectorCommand.NoiseReduction:                {packet.SetValue((int)NoiseReductionLevel); break;}
        case Tools.ProjectorCommand.Freeze:                        {packet.SetValue01(Freeze); break;}
        case Tools.ProjectorCommand.SmoothPicture:                 {packet.SetValue((int)SmoothPicture); break;}
        case Tools.ProjectorCommand.BrightnessCorrection:          {packet.SetValue((int)BrightCorrection); break;}
        case Tools.ProjectorCommand.DynamicBlack:                  {packet.SetValue01(DynamicBlack); break;}
        case Tools.ProjectorCommand.LightOffTimer:                 {packet.SetValue((int)LightOffTimer); break;}
        case Tools.ProjectorCommand.ColorSpace:                    {packet.SetValue((int)ColorSpace); break;}
        case Tools.ProjectorCommand.ColorMode:                     {packet.SetValue((int)ColorMode); break;}
        case Tools.ProjectorCommand.ColorMax:                      {packet.SetValue((int)ColorMax); break;}
        case Tools.ProjectorCommand.ColorTemp:                     {packet.SetValue((int)ColorTemp); break;}
        case Tools.ProjectorCommand.HSGHueRed:                     {packet.SetValue(HSGHueRed); break;}
        case Tools.ProjectorCommand.HSGHueGreen:                   {packet.SetValue(HSGHueGreen); break;}
        case Tools.ProjectorCommand.HSGHueBlue:                    {packet.SetValue(HSGHueBlue); break;}
        case Tools.ProjectorCommand.HSGHueCyan:                    {packet.SetValue(HSGHueCyan); break;}
        case Tools.ProjectorCommand.HSGHueMagenta:                 {packet.SetValue(HSGHueMagenta); break;}
        case Tools.ProjectorCommand.HSGHueYellow:                  {packet.SetValue(HSGHueYellow); break;}
        case Tools.ProjectorCommand.HSGSaturationRed:              {packet.SetValue(HSGSaturationRed); break;}
        case Tools.ProjectorCommand.HSGSaturationGreen:            {packet.SetValue(HSGSaturationGreen); break;}
        case Tools.ProjectorCommand.HSGSaturationBlue:             {packet.SetValue(HSGSaturationBlue); break;}
        case Tools.ProjectorCommand.HSGSaturationCyan:             {packet.SetValue(HSGSaturationCyan); break;}
        case Tools.ProjectorCommand.HSGSaturationMagenta:          {packet.SetValue(HSGSaturationMagenta); break;}
        case Tools.ProjectorCommand.HSGSaturationYellow:           {packet.SetValue(HSGSaturationYellow); break;}
        case Tools.ProjectorCommand.HSGGainRed:                    {packet.SetValue(HSGGainRed); break;}
        case Tools.ProjectorCommand.HSGGainGreen:                  {packet.SetValue(HSGGainGreen); break;}
        case Tools.ProjectorCommand.HSGGainBlue:                   {packet.SetValue(HSGGainBlue); break;}
        case Tools.ProjectorCommand.HSGGainCyan:                   {packet.SetValue(HSGGainCyan); break;}
        case Tools.ProjectorCommand.HSGGainMagenta:                {packet.SetValue(HSGGainMagenta); break;}
        case Tools.ProjectorCommand.HSGGainYellow:                 {packet.SetValue(HSGGainYellow); break;}
        case Tools.ProjectorCommand.HSGWhiteBalanceRed:            {packet.SetValue(HSGWhiteBalanceRed); break;}
        case Tools.ProjectorCommand.HSGWhiteBalanceGreen:          {packet.SetValue(HSGWhiteBalanceGreen); break;}
        case Tools.ProjectorCommand.HSGWhiteBalanceBlue:              {packet.SetValue(HSGWhiteBalanceBlue); break;}
        case Tools.ProjectorCommand.RedLift:                       {packet.SetValue(RedLift); break;}
        case Tools.ProjectorCommand.GreenLift:                     {packet.SetValue(GreenLift); break;}
        case Tools.ProjectorCommand.BlueLift:                      {packet.SetValue(BlueLift); break;}
        case Tools.ProjectorCommand.RedGain:                       {packet.SetValue(RedGain); break;}
        case Tools.ProjectorCommand.GreenGain:                     {packet.SetValue(GreenGain); break;}
        case Tools.ProjectorCommand.BlueGain:                      {packet.SetValue(BlueGain); break;}
        // SetValueP7 mirrors GetValueP7 in SetCommandValue over the same array indices.
        case Tools.ProjectorCommand.McgdRedX:                        {packet.SetValueP7(McgdData[0]); break;}
        case Tools.ProjectorCommand.McgdRedY:                        {packet.SetValueP7(McgdData[1]); break;}
        case Tools.ProjectorCommand.McgdGreenX:                        {packet.SetValueP7(McgdData[2]); break;}
        case Tools.ProjectorCommand.McgdGreenY:                        {packet.SetValueP7(McgdData[3]); break;}
        case Tools.ProjectorCommand.McgdBlueX:                        {packet.SetValueP7(McgdData[4]); break;}
        case Tools.ProjectorCommand.McgdBlueY:                        {packet.SetValueP7(McgdData[5]); break;}
        case Tools.ProjectorCommand.McgdWhiteX:                        {packet.SetValueP7(McgdData[6]); break;}
        case Tools.ProjectorCommand.McgdWhiteY:                        {packet.SetValueP7(McgdData[7]); break;}
        case Tools.ProjectorCommand.UserTCGDRX:                       {packet.SetValueP7(Tcgd1Data[0]); break;}
        case Tools.ProjectorCommand.UserTCGDRY:                       {packet.SetValueP7(Tcgd1Data[1]); break;}
        case Tools.ProjectorCommand.UserTCGDGX:                       {packet.SetValueP7(Tcgd1Data[2]); break;}
        case Tools.ProjectorCommand.UserTCGDGY:                       {packet.SetValueP7(Tcgd1Data[3]); break;}
        case Tools.ProjectorCommand.UserTCGDBX:                       {packet.SetValueP7(Tcgd1Data[4]); break;}
        case Tools.ProjectorCommand.UserTCGDBY:                       {packet.SetValueP7(Tcgd1Data[5]); break;}
        case Tools.ProjectorCommand.UserTCGDCX:                       {packet.SetValueP7(Tcgd1Data[6]); break;}
        case Tools.ProjectorCommand.UserTCGDCY:                       {packet.SetValueP7(Tcgd1Data[7]); break;}
        case Tools.ProjectorCommand.UserTCGDMX:                       {packet.SetValueP7(Tcgd1Data[8]); break;}
        case Tools.ProjectorCommand.UserTCGDMY:                       {packet.SetValueP7(Tcgd1Data[9]); break;}
        case Tools.ProjectorCommand.UserTCGDYX:                      {packet.SetValueP7(Tcgd1Data[10]); break;}
        case Tools.ProjectorCommand.UserTCGDYY:                      {packet.SetValueP7(Tcgd1Data[11]); break;}
        case Tools.ProjectorCommand.UserTCGDWX:                      {packet.SetValueP7(Tcgd1Data[12]); break;}
        case Tools.ProjectorCommand.UserTCGDWY:                      {packet.SetValueP7(Tcgd1Data[13]); break;}
        case Tools.ProjectorCommand.UserTCGDRX2:                       {packet.SetValueP7(Tcgd2Data[0]); break;}
        case Tools.ProjectorCommand.UserTCGDRY2:                       {packet.SetValueP7(Tcgd2Data[1]); break;}
        case Tools.ProjectorCommand.UserTCGDGX2:                       {packet.SetValueP7(Tcgd2Data[2]); break;}
        case Tools.ProjectorCommand.UserTCGDGY2:                       {packet.SetValueP7(Tcgd2Data[3]); break;}
        case Tools.ProjectorCommand.UserTCGDBX2:                       {packet.SetValueP7(Tcgd2Data[4]); break;}
        case Tools.ProjectorCommand.UserTCGDBY2:                       {packet.SetValueP7(Tcgd2Data[5]); break;}
        case Tools.ProjectorCommand.UserTCGDCX2:                       {packet.SetValueP7(Tcgd2Data[6]); break;}
        case Tools.ProjectorCommand.UserTCGDCY2:                       {packet.SetValueP7(Tcgd2Data[7]); break;}
        case Tools.ProjectorCommand.UserTCGDMX2:                       {packet.SetValueP7(Tcgd2Data[8]); break;}
        case Tools.ProjectorCommand.UserTCGDMY2:                       {packet.SetValueP7(Tcgd2Data[9]); break;}
        case Tools.ProjectorCommand.UserTCGDYX2:                      {packet.SetValueP7(Tcgd2Data[10]); break;}
        case Tools.ProjectorCommand.UserTCGDYY2:                      {packet.SetValueP7(Tcgd2Data[11]); break;}
        case Tools.ProjectorCommand.UserTCGDWX2:                      {packet.SetValueP7(Tcgd2Data[12]); break;}
        case Tools.ProjectorCommand.UserTCGDWY2:                      {packet.SetValueP7(Tcgd2Data[13]); break;}
        case Tools.ProjectorCommand.AspectRatio:                   {packet.SetValue((int)AspectRatio); break;}
        case Tools.ProjectorCommand.Overscan:                      {packet.SetValue((int)Overscan); break;}
        case Tools.ProjectorCommand.DigitalZoom:                   {packet.SetValue(DigitalZoom); break;}
        case Tools.ProjectorCommand.DigitalZoomPan:                {packet.SetValue(DigitalZoomPan); break;}
        case Tools.ProjectorCommand.DigitalZoomScan:               {packet.SetValue(DigitalZoomScan); break;}
        case Tools.ProjectorCommand.BlankingT:                     {packet.SetValue(BlankingT); break;}
        case Tools.ProjectorCommand.BlankingB:                     {packet.SetValue(BlankingB); break;}
        case Tools.ProjectorCommand.BlankingL:                     {packet.SetValue(BlankingL); break;}
        case Tools.ProjectorCommand.BlankingR:                     {packet.SetValue(BlankingR); break;}
        case Tools.ProjectorCommand.Orientation:                   {packet.SetValue((int)Orientation); break;}
        case Tools.ProjectorCommand.HighAltitude:                      {packet.SetValue((int)Altitude); break;}
        case Tools.ProjectorCommand.StartupLogo:                   {packet.SetValue((int)StartupLogo); break;}
        case Tools.ProjectorCommand.BlankScreen:                   {packet.SetValue((int)BlankScreen); break;}
        case Tools.ProjectorCommand.SmearReduction:                {packet.SetValue((int)SmearReduction); break;}
        case Tools.ProjectorCommand.OutputFramerate:               {packet.SetValue((int)OutputFramerate); break;}
        case Tools.ProjectorCommand.ScreenSetting:                 {packet.SetValue((int)ScreenSetting); break;}
        case Tools.ProjectorCommand.ScreenPosition:                {packet.SetValue(ScreenPosition); break;}
        case Tools.ProjectorCommand.KeyBacklight:                       {packet.SetValue01(KeyBacklight); break;}
        case Tools.ProjectorCommand.HdmiEQ:                        {packet.SetValue((int)HdmiEQ); break;}
        case Tools.ProjectorCommand.LaserCalibEnable:        {packet.SetValue01(LaserColourCal); break;}
        case Tools.ProjectorCommand.AutoPowerOn:                   {packet.SetValue01(AutoPowerOn); break;}
        case Tools.ProjectorCommand.AutoPowerOff:                  {packet.SetValue((int)AutoPowerOff); break;}
        case Tools.ProjectorCommand.StandbyPeriod:                   {packet.SetValue((int)StandbyPeriod); break;}
        case Tools.ProjectorCommand.StandbyMode:                   {packet.SetValue((int)StandByMode); break;}
        case Tools.ProjectorCommand.InstantStartup:                {packet.SetValue01(InstantStartup); break;}
        case Tools.ProjectorCommand.SchedulePower:                 {packet.SetValue01(SchedulePower); break;}
        case Tools.ProjectorCommand.Schedule1OnDay:                {packet.SetDaysValue(Schedule1OnDay); break;}
        case Tools.ProjectorCommand.Schedule1OnTime:               {packet.SetTimeValue(Schedule1OnTime); break;}
        case Tools.ProjectorCommand.Schedule1OffDay:               {packet.SetDaysValue(Schedule1OffDay); break;}
        case Tools.ProjectorCommand.Schedule1OffTime:              {packet.SetTimeValue(Schedule1OffTime); break;}
        case Tools.ProjectorCommand.Schedule2OnDay:                {packet.SetDaysValue(Schedule2OnDay); break;}
        case Tools.ProjectorCommand.Schedule2OnTime:               {packet.SetTimeValue(Schedule2OnTime); break;}
        case Tools.ProjectorCommand.Schedule2OffDay:               {packet.SetDaysValue(Schedule2OffDay); break;}
        case Tools.ProjectorCommand.Schedule2OffTime:              {packet.SetTimeValue(Schedule2OffTime); break;}
        case Tools.ProjectorCommand.Date:                          {packet.SetDateValue(Date); break;}
        case Tools.ProjectorCommand.Time:                          {packet.SetTimeValue(Time); break;}
        case Tools.ProjectorCommand.TimeZone:                      {packet.SetValue(TimeZone); break;}
        case Tools.ProjectorCommand.IREnable:                      {packet.SetValue(IREnable); break;}
        case Tools.ProjectorCommand.IRCode:                        {packet.SetValue(IRCode); break;}
        case Tools.ProjectorCommand.Hotkey1:                       {packet.SetValue((int)HotKey1); break;}
        case Tools.ProjectorCommand.Hotkey2:                       {packet.SetValue((int)HotKey2); break;}
        case Tools.ProjectorCommand.Hotkey3:                       {packet.SetValue((int)HotKey3); break;}
        case Tools.ProjectorCommand.MenuLanguage:                {packet.SetValue((int)OSDLanguageUFT); break;}
        case Tools.ProjectorCommand.OSDMenuPos:               {packet.SetValue((int)OSDMenuPosition); break;}
        case Tools.ProjectorCommand.OSDTimer:                      {packet.SetValue((int)OSDTimer); break;}
        case Tools.ProjectorCommand.OSDRotation:                   {packet.SetValue((int)OSDRotation); break;}
        case Tools.ProjectorCommand.Load:                  {packet.SetValue((int)RecallPreset); break;}
        case Tools.ProjectorCommand.Save:                    {packet.SetValue((int)SavePreset); break;}
        case Tools.ProjectorCommand.LanDHCP:                       {packet.SetValue(LanDHCP); break;}
        case Tools.ProjectorCommand.LanIP:                         {packet.SetValue(LanIP); break;}
        case Tools.ProjectorCommand.LanSubnet:                     {packet.SetValue(LanSubnet); break;}
        case Tools.ProjectorCommand.LanGateway:                    {packet.SetValue(LanGateway); break;}
        case Tools.ProjectorCommand.LanDNS:                        {packet.SetValue(LanDNS); break;}
        // LanMac, ModelName and SerialNumber can only be reported; SetCommandValue has no case for
        // them, so replies for them reach its default branch.
        case Tools.ProjectorCommand.LanMac:                    {packet.SetValue(MAC); break;}
        case Tools.ProjectorCommand.ModelName:                     {packet.SetValue(ModelName); break;}                     
        case Tools.ProjectorCommand.SerialNumber:                      {packet.SetValue(SerialNo); break;}
        case Tools.ProjectorCommand.SoftwareVersion:               {packet.SetValue(SoftwareVer); break;}
        case Tools.ProjectorCommand.SoftwareVersion1:              {packet.SetValue(SoftwareVer1); break;}
        case Tools.ProjectorCommand.SoftwareVersion2:              {packet.SetValue(SoftwareVer2); break;}
        case Tools.ProjectorCommand.SoftwareVersion3:              {packet.SetValue(SoftwareVer3); break;}
        case Tools.ProjectorCommand.Signal:              {packet.SetValue(Signal); break;}
        case Tools.ProjectorCommand.ActiveSource:                  {packet.SetValue(ActiveSource); break;}
        case Tools.ProjectorCommand.HRefresh:                      {packet.SetValue(HRefresh); break;}
        case Tools.ProjectorCommand.VRefresh:                      {packet.SetValue(VRefresh); break;}
        case Tools.ProjectorCommand.PixelClock:                    {packet.SetValue(PixelClock); break;}
        case Tools.ProjectorCommand.ColorFormat:                   {packet.SetValue(ColorFormat); break;}
        case Tools.ProjectorCommand.HdrFormat:                     {packet.SetValue(HdrFormat); break;}
        case Tools.ProjectorCommand.AtmosphereAltitude:                     {packet.SetValue(AtmosAltitude); break;}
        case Tools.ProjectorCommand.AtmospherePressure:                 {packet.SetValue(AtmosPressure); break;}
        case Tools.ProjectorCommand.AltitudeInfo:                     {packet.SetValue((int)AltitudeInfo); break;}
        case Tools.ProjectorCommand.ResolutionX:                   {packet.SetValue(ResolutionX); break;}
        case Tools.ProjectorCommand.ResolutionY:                   {packet.SetValue(ResolutionY); break;}
        case Tools.ProjectorCommand.ProjectorColor:                    {packet.SetValue((int)ProjectorColor); break;}
        case Tools.ProjectorCommand.Power:                         {packet.SetValue01(Power); break;}
        case Tools.ProjectorCommand.PictureMute:                       {packet.SetValue01(PictureMute); break;}
        case Tools.ProjectorCommand.PicMuteConfig:                 {packet.SetValue((int)PicMuteConfig); break;}
        case Tools.ProjectorCommand.FactoryProtect:                {packet.SetValueTF(FactoryProtect); break;}
        case Tools.ProjectorCommand.Gamut:                    {packet.SetValue((int)GamutTable); break;}
        // ColorspacePresets is sent as the enum member name from ToString, while SetCommandValue
        // reads it back through GetEnumValue.
        case Tools.ProjectorCommand.ColorspacePresets:                     {packet.SetValue(CSCPreset.ToString()); break;}
        // Entries 0 to 8 are written with four decimals and entries 9 to 11 as whole numbers
        // through Convert.ToInt32, which rounds to the nearest integer. The invariant culture
        // keeps a point as decimal mark, so it never clashes with the comma separator. Example:
        // 1.0 becomes 1.0000, and 12.6 in entry 9 becomes 13.
        case Tools.ProjectorCommand.CSCMatrix:
        {
          string s = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}", CSCMatrix[0], CSCMatrix[1], CSCMatrix[2], CSCMatrix[3], CSCMatrix[4], CSCMatrix[5], CSCMatrix[6], CSCMatrix[7], CSCMatrix[8], Convert.ToInt32(CSCMatrix[9]), Convert.ToInt32(CSCMatrix[10]), Convert.ToInt32(CSCMatrix[11]));
          packet.SetValue(s);
          break;
        }
        case Tools.ProjectorCommand.PowerInTemperature:                 { packet.SetValue(PowerInTemp); break; }
        case Tools.ProjectorCommand.DmdRedTemp:                  { packet.SetValue(DmdRedTemp); break; }
        case Tools.ProjectorCommand.DmdGreenTemp:                { packet.SetValue(DmdGreenTemp); break; }
        case Tools.ProjectorCommand.DmdBlueTemp:                 { packet.SetValue(DmdBlueTemp); break; }
        case Tools.ProjectorCommand.WaterPumpSpeed:                  { packet.SetValue(Pump1Speed); break; }
        case Tools.ProjectorCommand.ErrorStatus:                 { packet.SetValue((int)ErrorStatus); break; }
        case Tools.ProjectorCommand.ErrorCode:                   { packet.SetValue(ErrorCode); break; }
        // The reset commands set no packet value; they reset local properties instead. Because
        // CreateWritePackets calls this method, building a write packet for a reset command clears
        // the local values at that moment.
        case Tools.ProjectorCommand.ColorLiftsGainsReset:             { ResetGainsLifts(); break; }
        case Tools.ProjectorCommand.HSGReset:                    { ResetHSG(); break; }
        case Tools.ProjectorCommand.DigitalZoomReset:               { ResetDigiZoom(); break; }
        case Tools.ProjectorCommand.BlankingReset:               { ResetBlanking();  break; }
        case Tools.ProjectorCommand.IrReset:                     { ResetIR();  break; }
        default:  // all bypass packets such as action and misc command....
        {
          if(ProjectorCommands.IsAction(packet.Command))  // other commands are bypassed without setting any prop.
          {
            break;
          }

          // Only a real projector asserts and rewrites the command to Unknown, which makes
          // CreateWritePackets drop the packet. A virtual projector keeps the command and only
          // gets false back.
          if(!this.IsVirtualProjector)
          {
            // Debug.Assert halts only in debug builds; in release builds the command is still
            // rewritten to Unknown.
            Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
            packet.Command = Tools.ProjectorCommand.Unknown;
          }
          bOk = false;
          break;
        }
      }

      return (bOk);
    }
    //=========================================================================
    public override void InitVirtualProjector()
    {
      // Gives a virtual projector fixed text for its information and sensor fields and some LAN
      // settings, so reads of these commands return non-empty values.
      this.SoftwareVer             = "Version 49.43 sp6";
      this.SoftwareVer1            = "Sw1";
      this.SoftwareVer2            = "Sw2";
      this.SoftwareVer3            = "Sw3";
      this.ActiveSource            = "HDMI 1";
      this.Signal                  = "3840x2160@60Hz";
      this.HRefresh                = "20";
      this.VRefresh                = "30";
      this.PixelClock              = "0.01(5120)";
      this.ColorFormat             = "color format ..";
      this.HdrFormat               = "hdr format ..";
      this.ResolutionX             = "1920";
      this.ResolutionY             = "1080";
      this.AltitudeInfo            = Tools.AltitudeInfo.Altitude;
      this.AtmosAltitude           = "altitude..";
      this.AtmosPressure           = "pressure..";

      this.Pump1Speed              = "12";
      this.DmdRedTemp              = "20";
      this.DmdGreenTemp            = "30";
      this.DmdBlueTemp             = "40";
      this.LanDHCP                 = true;
      this.LanIP                   = "0.0.0.1";
      this.LanSubnet               = "255.255.255.0";

      // Assigning Power here also calls UpdateStatus(null), and the error status matches what
      // ExeCommandOnly sets on PowerOn.
      this.Power                   = true;
      this.ErrorStatus             = Tools.ErrorStatus.UnknownError;
    }

    //=========================================================================
    private void ResetHSG()
    {
      // Reached from GetCommandValue on HSGReset; puts all 21 HSG values back to their initializer
      // 500.
      HSGHueRed = 500;  
      HSGSaturationRed = 500; 
      HSGGainRed = 500; 
      HSGHueGreen = 500; 
      HSGSaturationGreen = 500;  
      HSGGainGreen = 500; 
      HSGHueBlue = 500; 
      HSGSaturationBlue = 500;  
      HSGGainBlue = 500; 
      HSGHueCyan = 500; 
      HSGSaturationCyan = 500; 
      HSGGainCyan = 500; 
      HSGHueMagenta = 500; 
      HSGSaturationMagenta = 500; 
      HSGGainMagenta = 500; 
      HSGHueYellow = 500; 
      HSGSaturationYellow = 500; 
      HSGGainYellow = 500; 
      HSGWhiteBalanceRed = 500;
      HSGWhiteBalanceGreen = 500;
      HSGWhiteBalanceBlue = 500;
    }
    //=========================================================================
    private void ResetGainsLifts()
    {
      // Reached from ColorLiftsGainsReset; all six values return to 0, matching their
      // initializers.
      RedLift   = 0;
      GreenLift = 0;
      BlueLift  = 0;
      RedGain   = 0;
      GreenGain = 0;
      BlueGain  = 0;
    }
    //=========================================================================
    private void ResetDigiZoom()
    {
      // DigitalZoomReset zeroes zoom, pan and scan together.
      DigitalZoom = 0;
      DigitalZoomPan = 0;
      DigitalZoomScan = 0;
    }
    //=========================================================================
    private void ResetBlanking()
    {
      // BlankingReset zeroes all four edges; with top and bottom both 0 the A2351 screen position
      // range returns to SCR2351.
      BlankingT = 0;
      BlankingB = 0;
      BlankingL = 0;
      BlankingR = 0;
    }
    //=========================================================================
    private void ResetIR()
    {
      // IrReset turns IR off and sets the code to 0.
      IREnable = false;
      IRCode = 0;
    }
    //=========================================================================
    public override bool ExeCommandOnly(DataPacket packet)
    {
      // Handles a command that carries no stored setting. Only PowerOn and PowerOff change state;
      // any other command passes through unchanged, and a null packet returns false.
      if(packet == null) return(false);
      packet.ResetParseError();

      // Never set false, so every non-null packet gets true back.
      bool bOk = true;
      switch(packet.Command)          
      {
        // A simulated power on sets the unknown-error status and fills the signal text. PowerOff
        // below sets OK and clears the signal again.
        case Tools.ProjectorCommand.PowerOn                     : ErrorStatus = Tools.ErrorStatus.UnknownError; 
                                                                   Signal  = "3840x2160@60Hz"; 
                                                                   break;
        case Tools.ProjectorCommand.PowerOff                   : ErrorStatus = Tools.ErrorStatus.OK; 
                                                                   Signal  = string.Empty; 
                                                                   break;
      }
      // Every non-null packet gets an empty string value, whether or not its command matched a
      // case.
      packet.SetValue(string.Empty);
      return (bOk);
    }
    //=========================================================================
    protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
    {
      // Data-packet replies that are not errors are fed through SetCommandValue before the base
      // handler runs, so the property already holds the reply value when the base code sees the
      // event. SetCommandValue's result is not checked here.
      if(e.Response.IsDataPacket && !e.Response.IsError)
      {
        SetCommandValue(e.Response);
      }
      base.OnCommandSent(sender, e);
    }
    // **********************************************************************    
    #region Implementation ParameterSettings & Action
    public override Dictionary<Tools.ProjectorCommand, Tools.ParameterInfo> GetParameterDictionary()
    {
      // Returns the ProjectorParameters table itself; CreateReadPackets and CreateWritePackets
      // index the same table.
      return (ProjectorParameters.Parameters);
    }
    //=========================================================================
    public override List<Tools.ProjectorCommand> GetCategoryParameters(Tools.CommandCategory category)
    {
      List<Tools.ProjectorCommand> list = null;

      // Every category falls to the default branch, so the list is whatever
      // ProjectorParameters.GetParameters gives for that category.
      switch(category)
      {
        default: list = ProjectorParameters.GetParameters(category); break;
      }
      return (list);
    }
    //=========================================================================
    public override List<Tools.ProjectorCommand> GetParameters(Tools.ParameterFlags flags)
    {
      // Filtering by flags is left entirely to ProjectorParameters.
      return (ProjectorParameters.GetParameters(flags));
    }
    //==========================================================================
    protected override DataPacket[] CreateReadPackets(Tools.ProjectorCommand[] parameters)
    {
      // Builds one request per readable command in input order, skipping write-only ones. Each
      // command must be a key in ProjectorParameters.Parameters, since the dictionary indexer
      // throws KeyNotFoundException for a missing key.
      List<DataPacket> list = new List<DataPacket>();

      for(int i = 0; i < parameters.Length; i++)  // convert them to packets
      {
        {
          Tools.ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
          if(!info.WriteOnly)
          {
            // Read requests carry only the command and the MAC property; no value is filled in,
            // unlike the write path.
            list.Add(new DataPacket(info.Command, MAC)); 
          }
        }
      }
      return (list.ToArray());
    }
    //==========================================================================
    protected override DataPacket[] CreateWritePackets(Tools.ProjectorCommand[] parameters)
    {            
      // Write packets take their values from the current properties through GetCommandValue; for
      // example, with Brightness at 100 the Brightness packet carries 100. Each command must be a
      // key in ProjectorParameters.Parameters, as for reads.
      List<DataPacket> list = new List<DataPacket>();
      for(int i = 0; i < parameters.Length; i++)  // convert them to packets
      {
        Tools.ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
        // Read-only commands are skipped in every build; the assert only adds a halt in debug
        // builds.
        if(info.ReadOnly)
        {
          Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
          continue;
        }
        {
          DataPacket packet = new DataPacket(info.Command, MAC);
          // The return value is not checked; only a command rewritten to Unknown keeps the packet
          // out of the list.
          GetCommandValue(packet);
          if(packet.Command != Tools.ProjectorCommand.Unknown) list.Add(packet);
        }
      }
      return (list.ToArray());
    }
    #endregion
    //=========================================================================
    public override void SaveSettings(string fileName)
    {
      // A new ProjectorBackupFile is made for each call and is handed this instance to save.
      ProjectorBackupFile file = new ProjectorBackupFile(fileName);
      file.SaveSettings(this);
    }
    //=========================================================================
    public override void RestoreSettings(string fileName)
    {
      // Uses the same file type as SaveSettings and hands this instance to its RestoreSettings.
      ProjectorBackupFile file = new ProjectorBackupFile(fileName);
      file.RestoreSettings(this);
    }
    //=========================================================================
    protected override void GetStatusSettings(ProjectorStatus status)
    {
      // Copies power and shutter from a status report. Power goes through the wrapper and calls
      // UpdateStatus(null), and because Shutter backs PictureMute, that value changes too.
      Power   = status.Power;
      Shutter = status.Shutter;
    }

    /// <summary>
    /// The status character depends only on Power here; GetHeadStatus turns the flag into the
    /// character.
    /// </summary>
    public char GetStatus()
    {
      return (Tools.ProjectorStatusMLS.GetHeadStatus(Power));
    }
    //*************************************************************************
    #endregion    
    
    //#########################################################################  
    #region Properties

    public override bool IsMLSHeadProjector
    {
      // This model always reports itself as an MLS head projector.
      get {return (true);}
    }

    /// <summary>
    /// This model reports no lamps.
    /// </summary>
    public override int LampCount { get { return (0); } }

    public override bool HasRouterInstalled
    {
      // This model always reports a router as installed.
      get { return (true); }
    }
    #endregion
    //*************************************************************************
    #region ContructionDestruction
    public Projector()
    {
      // Both constructors set the model type to SatelliteTitanHead4KUHD. The second one passes the information to
      // the base class first.
      InitModel(Tools.ModelType.SatelliteTitanHead4KUHD);
    }

    public Projector(ProjectorInformation information) : base(information)
    {
      InitModel(Tools.ModelType.SatelliteTitanHead4KUHD);
    }
    #endregion
    //*************************************************************************

  }
  //****************************************************************************
  #endregion
  //############################################################################
}

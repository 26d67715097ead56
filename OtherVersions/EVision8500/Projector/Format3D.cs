namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the 3D formats as codes 0 to 5, with Off at 0 and Auto at 1.
    /// </summary>
    public enum Format3D
    {
        Off = 0,             
        Auto = 1,            
        SideBySide = 2,      
        TopAndBottom = 3,    
        DualPipe = 4,        
        FrameSequential = 5  
    }
}

using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides a base class for edge blend data access.    
    /// </summary>
    public interface IEdgeBlendData
    {
        /// <summary>
        /// Controls the edgeblend status.
        /// </summary>
        bool EdgeBlendStatus { get; set;}
        /// <summary>
        /// Controls the control the 'align' (vs 'normal') pattern.
        /// </summary>
        bool EdgeBlendAlignPattern { get; set;}
        /// <summary>
        /// Controls the top width.
        /// </summary>
        int EdgeBlendTop { get; set;}
        /// <summary>
        /// Controls the bottom width.
        /// </summary>
        int EdgeBlendBottom { get; set;}
        /// <summary>
        /// Controls the left width.
        /// </summary>
        int EdgeBlendLeft { get; set;}
        /// <summary>
        /// Controls the right width.
        /// </summary>
        int EdgeBlendRight { get; set;}
        /// <summary>
        /// Controls the top alignment.
        /// </summary>
        int EdgeBlendTopStart { get; set;}
        /// <summary>
        /// Controls the bottom alignment.
        /// </summary>
        int EdgeBlendBottomStart { get; set;}
        /// <summary>
        /// Controls the left alignment.
        /// </summary>
        int EdgeBlendLeftStart { get; set;}
        /// <summary>
        /// Controls the right alignment.
        /// </summary>
        int EdgeBlendRightStart { get; set;}

    /// <summary>
    /// Controls the top width.
    /// </summary>
    int EdgeBlendBluTop { get; set; }
    /// <summary>
    /// Controls the bottom width.
    /// </summary>
    int EdgeBlendBluBottom { get; set; }
    /// <summary>
    /// Controls the left width.
    /// </summary>
    int EdgeBlendBluLeft { get; set; }
    /// <summary>
    /// Controls the right width.
    /// </summary>
    int EdgeBlendBluRight { get; set; }
    /// <summary>
    /// Controls the red level
    /// </summary>
    int EdgeBlendBluRed { get; set; }
    /// <summary>
    /// Controls the blue level
    /// </summary>
    int EdgeBlendBluBlue { get; set; }
    /// <summary>
    /// Controls the all level
    /// </summary>
    int EdgeBlendBluAll { get; set; }
    /// <summary>
    /// Controls the green level
    /// </summary>
    int EdgeBlendBluGreen { get; set; }
    /// <summary>
    /// Projector gamma adjust value while edge blending is in operation.
    /// </summary>
    int EdgeBlendGammaAdjust { get; set; }
    /// <summary>
    /// Projector gamma adjust BLU value while edge blending is in operation.
    /// </summary>
    int EdgeBlendBluGammaAdjust { get; set; }

    /// <summary>
    /// Gets a dictionary of projector parameters, used while the Edge blend feature is
    /// in operation.
    /// </summary>
    Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable { get;}
}
}

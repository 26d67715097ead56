/*
 * Empty view model for the main window; it adds no members to ViewModelBase.
 */
using GalaSoft.MvvmLight;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
    }
}

using System.Windows;

namespace CommonViewModel
{
}

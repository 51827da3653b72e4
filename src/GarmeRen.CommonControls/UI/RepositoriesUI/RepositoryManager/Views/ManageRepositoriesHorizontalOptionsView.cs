using System.Windows.Controls;

namespace GarmeRen.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

public class ManageRepositoriesHorizontalOptionsView : UserControl
{
}

namespace GarmeRen.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace GarmeRen.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}

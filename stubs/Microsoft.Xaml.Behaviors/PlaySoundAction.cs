// Stand-in for Microsoft.Xaml.Behaviors (not served here): the action that plays a sound.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}

// Stand-in for SunnyUI's BaseConfig: one shared instance of the settings class.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}

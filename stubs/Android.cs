// Stand-in for the Android device and the parts of Mono.Android that the head calls: no Android
// SDK or workload is served here.
using System;
using System.Linq;
using System.Reflection;
using Android.OS;

namespace Android
{
    /// <summary>
    /// The device: starts the launcher activity of the head, the assembly that holds this stand-in.
    /// </summary>
    public static class Phone
    {
        public static void Main()
        {
            var launcher = typeof(Phone).Assembly.GetTypes()
                .Single(type => type.GetCustomAttribute<App.ActivityAttribute>()?.MainLauncher == true);
            ((App.Activity)Activator.CreateInstance(launcher)).Create(new Bundle());
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
    }

    public class Activity
    {
        internal void Create(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }
    }
}

namespace Android.OS
{
    public sealed class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // Resource ids come from aapt on a device; the stand-in has none to update.
        public static void UpdateIdValues()
        {
        }
    }
}

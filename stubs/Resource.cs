// Stand-in for Numero.Droid.Resource, the class that the Android build makes from src/Droid/Resources.
namespace Numero.Droid
{
    public static class Resource
    {
        public static class Layout
        {
            public const int Tabbar = 0x7f0b0000;
            public const int Toolbar = 0x7f0b0001;
        }
    }
}

// Stand-in for the UI vendor's type resolver (Telerik.WinControls.RadTypeResolver), which no
// package registry serves. Launcher only switches resolution to the current assembly; the
// stand-in keeps that flag and does nothing else.
namespace Telerik.WinControls
{
    public sealed class RadTypeResolver
    {
        private static readonly RadTypeResolver instance = new RadTypeResolver();

        public static RadTypeResolver Instance
        {
            get { return instance; }
        }

        public bool ResolveTypesInCurrentAssembly { get; set; }
    }
}

namespace TalroRen.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Restores every setting to its default and stores that (Program.Main's reset). Mono's
        /// settings provider resets only the values it has loaded, so they are loaded first.
        /// </summary>
        public new void Reset()
        {
            object loaded = this["i32DbPort"];
            base.Reset();
        }
    }
}

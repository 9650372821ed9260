// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using Tekla.Structures.Model;

namespace Tekla.Structures
{
    /// <summary>Advanced options, read from options.txt in the model folder (see OptionsFile).</summary>
    public static class TeklaStructuresSettings
    {
        /// <summary>
        /// Sets <paramref name="value"/> to the option's text and returns true; returns false and
        /// leaves <paramref name="value"/> as it was when the option is not set.
        /// </summary>
        public static bool GetAdvancedOption(string name, ref string value)
        {
            string text;
            if (!OptionsFile.TryGet(ModelStore.ResolveFolder(), name, out text))
            {
                return false;
            }
            value = text;
            return true;
        }
    }
}

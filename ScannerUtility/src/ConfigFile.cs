/*
 * Declares ConfigFile, an empty public class with no members or state.
 */
namespace ScannerUtility
{
    public class ConfigFile
    {
    }
}

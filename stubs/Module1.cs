// Stand-in for the program's string-hiding helper: it hands the text back unchanged.
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}

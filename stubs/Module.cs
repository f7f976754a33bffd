// Stand-in for the runtime that hid the program's own strings and resource names. It is not
// part of this source and decodes nothing: it holds no strings and no decoder.
public static class Module
{
    public static string c(int a, int b, int c)
    {
        throw new System.NotSupportedException("Hidden strings are not decoded.");
    }

    public static int b(string name)
    {
        return name.GetHashCode();
    }
}

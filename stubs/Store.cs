// Stand-in for app store billing: unpaid unless a test marks it.
public static class Store
{
    static readonly System.Collections.Generic.HashSet<string> paid = new();
    public static void MarkPaid(string productId) => paid.Add(productId);
    public static bool Purchase(string productId) => paid.Contains(productId);
}

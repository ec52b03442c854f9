// Batch 6: forms of runtime members that the generated files of folders 387 to 422 call
// (no namespace, so that pieces with only some of the usual imports see them too).
public static class msglistB6
{
    // addItem(text, type) with a numeric message type (1 = error), as the screens call it.
    public static void addItem(this GeneXus.Application.msglist list, string text, int type) { list.addItem(text, type, ""); }
}

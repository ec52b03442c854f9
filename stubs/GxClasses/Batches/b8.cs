// Batch 8: forms of runtime members that the generated files of folders 532 to 587 call
// (no namespace, so that pieces with only some of the usual imports see them too).
public static class msglistB8
{
    // addItem(text, id, type): a message with its id and type (1 = error) and no attribute.
    public static void addItem(this GeneXus.Application.msglist list, string text, string id, int type) { list.addItem(text, id, type, ""); }
}

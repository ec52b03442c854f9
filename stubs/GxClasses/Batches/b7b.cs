// Batch 7b: forms of runtime members that the timt screens of folders 513 to 531 call
// (no namespace, so that pieces with only some of the usual imports see them too).
public static class msglistB7b
{
    // addItem(text, type, attribute, flag) and addItem(text, id, type, attribute, flag): the confirm and
    // success messages of the transactions pass a trailing flag; the message is kept as without it.
    public static void addItem(this GeneXus.Application.msglist list, string text, int type, string att, bool flag) { list.addItem(text, type, att); }
    public static void addItem(this GeneXus.Application.msglist list, string text, string id, int type, string att, bool flag) { list.addItem(text, id, type, att); }
}

// Batch 7: forms of runtime members that the generated files of folders 423 to 531 call
// (no namespace, so that pieces with only some of the usual imports see them too).
public static class msglistB7
{
    // addItem(text, id, type, attribute, flag): the message with its id, type (1 = error) and attribute; the
    // flag the newer screens pass last (true with their success messages) changes nothing in the list.
    public static void addItem(this GeneXus.Application.msglist list, string text, string id, int type, string att, bool flag) { list.addItem(text, id, type, att); }
}

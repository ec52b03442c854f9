// Batch 7: forms of runtime members that the generated files of folders 423 to 531 call
// (no namespace, so that pieces with only some of the usual imports see them too).

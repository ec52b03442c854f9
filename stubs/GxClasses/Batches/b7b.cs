// Batch 7b: forms of runtime members that the timt screens of folders 513 to 531 call
// (no namespace, so that pieces with only some of the usual imports see them too).

/*
 * Namespaces of the accounting that the Loan forms name in their usings only.
 */
namespace Accounting.Input { }
namespace Accounting.Datums.Settlings { }
namespace Accounting.Cheque.ds { }

/*
 * Declares a handler signature that receives a changed DataTable.
 */
using System.Data;

namespace Oraculo.Telas {
    public delegate void DataChangedEventHandler(DataTable data);
}

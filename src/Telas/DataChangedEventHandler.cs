using System.Data;

namespace Oraculo.Telas {
    public delegate void EventHandler(DataTable data);
}

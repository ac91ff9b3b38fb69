/*
 * Injects the data service into the partial EditLocDtlComponent as a protected property.
 */
using Microsoft.AspNetCore.Components;

namespace BraleNex.Pages
{
    public partial class EditLocDtlComponent
    {
        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04Service { get; set; }
    }
}

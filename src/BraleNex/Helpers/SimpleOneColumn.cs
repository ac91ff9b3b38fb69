namespace BraleNex.Helpers { public class SimpleOneColumn { public string OneColumn { get; set; } } }

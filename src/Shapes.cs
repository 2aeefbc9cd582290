/*
 * Declares fourteen section family types that each carry only a name, which in SteelCatalog always
 * equals the key the object is filed under, so the catalog can keep one dictionary typed by family
 * for each unit.
 */
namespace CORE.Grasshopper
{
    // Steel section families of SteelCatalog. The forms only list each section by its name.
    public class WShape { public string NAME { get; set; } }
    public class MShape { public string NAME { get; set; } }
    public class SShape { public string NAME { get; set; } }
    public class HPShape { public string NAME { get; set; } }
    public class CChannel { public string NAME { get; set; } }
    public class MCChannel { public string NAME { get; set; } }
    public class Angle { public string NAME { get; set; } }
    public class WTShape { public string NAME { get; set; } }
    public class MTShape { public string NAME { get; set; } }
    public class STShape { public string NAME { get; set; } }
    public class HSSTube { public string NAME { get; set; } }
    public class HSSPipe { public string NAME { get; set; } }
    public class Pipe { public string NAME { get; set; } }
    public class LLShape { public string NAME { get; set; } }
}

/*
 * Builds twenty-eight read-only dictionaries at type initialization, an imperial and a metric one
 * for each of the fourteen families, by calling Load once per field. Each family's file is
 * therefore read twice, once for column 0 and once for column 1. The fields are initialized in the
 * order they are written and none is filled lazily, so the first access to any member runs all
 * twenty-eight loads.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CORE.Grasshopper
{
    // Every family's sections, imperial and metric, keyed by name and read once from the CSV file
    // of the family embedded in the assembly (Catalog/). A line of a file is one section: its
    // imperial name, then its metric name, so a position is the same section in both units.
    public static class SteelCatalog
    {
        /// <summary>
        /// A failure in any Load here, such as a missing resource, a short line or a repeated name,
        /// throws during type initialization, and the whole class then stays unusable with a
        /// TypeInitializationException.
        /// </summary>
        public static readonly Dictionary<string, WShape> myWShapes = Load("WShape", 0, n => new WShape { NAME = n });
        public static readonly Dictionary<string, WShape> myWShapesMetric = Load("WShape", 1, n => new WShape { NAME = n });
        public static readonly Dictionary<string, MShape> myMShapes = Load("MShape", 0, n => new MShape { NAME = n });
        public static readonly Dictionary<string, MShape> myMShapesMetric = Load("MShape", 1, n => new MShape { NAME = n });
        public static readonly Dictionary<string, SShape> mySShapes = Load("SShape", 0, n => new SShape { NAME = n });
        public static readonly Dictionary<string, SShape> mySShapesMetric = Load("SShape", 1, n => new SShape { NAME = n });
        public static readonly Dictionary<string, HPShape> myHPShapes = Load("HPShape", 0, n => new HPShape { NAME = n });
        public static readonly Dictionary<string, HPShape> myHPShapesMetric = Load("HPShape", 1, n => new HPShape { NAME = n });
        public static readonly Dictionary<string, CChannel> myCChannels = Load("CChannel", 0, n => new CChannel { NAME = n });
        public static readonly Dictionary<string, CChannel> myCChannelsMetric = Load("CChannel", 1, n => new CChannel { NAME = n });
        public static readonly Dictionary<string, MCChannel> myMCChannels = Load("MCChannel", 0, n => new MCChannel { NAME = n });
        public static readonly Dictionary<string, MCChannel> myMCChannelsMetric = Load("MCChannel", 1, n => new MCChannel { NAME = n });
        public static readonly Dictionary<string, Angle> myAngles = Load("Angle", 0, n => new Angle { NAME = n });
        public static readonly Dictionary<string, Angle> myAnglesMetric = Load("Angle", 1, n => new Angle { NAME = n });
        public static readonly Dictionary<string, WTShape> myWTShapes = Load("WTShape", 0, n => new WTShape { NAME = n });
        public static readonly Dictionary<string, WTShape> myWTShapesMetric = Load("WTShape", 1, n => new WTShape { NAME = n });
        public static readonly Dictionary<string, MTShape> myMTShapes = Load("MTShape", 0, n => new MTShape { NAME = n });
        public static readonly Dictionary<string, MTShape> myMTShapesMetric = Load("MTShape", 1, n => new MTShape { NAME = n });
        public static readonly Dictionary<string, STShape> mySTShapes = Load("STShape", 0, n => new STShape { NAME = n });
        public static readonly Dictionary<string, STShape> mySTShapesMetric = Load("STShape", 1, n => new STShape { NAME = n });
        public static readonly Dictionary<string, HSSTube> myHSSTubes = Load("HSSTube", 0, n => new HSSTube { NAME = n });
        public static readonly Dictionary<string, HSSTube> myHSSTubesMetric = Load("HSSTube", 1, n => new HSSTube { NAME = n });
        public static readonly Dictionary<string, HSSPipe> myHSSPipes = Load("HSSPipe", 0, n => new HSSPipe { NAME = n });
        public static readonly Dictionary<string, HSSPipe> myHSSPipesMetric = Load("HSSPipe", 1, n => new HSSPipe { NAME = n });
        public static readonly Dictionary<string, Pipe> myPipes = Load("Pipe", 0, n => new Pipe { NAME = n });
        public static readonly Dictionary<string, Pipe> myPipesMetric = Load("Pipe", 1, n => new Pipe { NAME = n });
        public static readonly Dictionary<string, LLShape> myLLShapes = Load("LLShape", 0, n => new LLShape { NAME = n });
        public static readonly Dictionary<string, LLShape> myLLShapesMetric = Load("LLShape", 1, n => new LLShape { NAME = n });

        // Reads one column of a family's file, 0 for imperial and 1 for metric. Entries are added
        // in the file's order, which is the order the forms list them in.
        static Dictionary<string, T> Load<T>(string family, int column, Func<string, T> create)
        {
            var shapes = new Dictionary<string, T>();
            // The resource name is the family plus ".csv" with no namespace prefix; the reader is
            // disposed when the loop ends or throws.
            using (var reader = new StreamReader(typeof(SteelCatalog).Assembly.GetManifestResourceStream(family + ".csv")))
            {
                string line;
                // There is no header: the first line is already a section, and reading stops when
                // ReadLine returns null at the end of the stream.
                while ((line = reader.ReadLine()) != null)
                {
                    // For a line beginning W21X62,W530X92, column 0 gives W21X62 and column 1
                    // gives W530X92; fields are neither trimmed nor unquoted, and a line without a
                    // comma throws IndexOutOfRangeException for column 1.
                    string name = line.Split(',')[column];
                    // Add throws ArgumentException if a name repeats within the column, so names
                    // must be unique per unit within each file.
                    shapes.Add(name, create(name));
                }
            }
            return shapes;
        }
    }
}

/*
 * Formats map data as a fixed-width text table. MapReportRow turns a map record and its path into
 * one padded line, and MapReport prints a header followed by one line per row in list order.
 * EncounterReportRow only wraps an encounter layer record.
 */
using System.Collections.Generic;
using System.Text;
using Utilities;

namespace BattleTech.Data
{
    public class EncounterReportRow
    {
        public EncounterLayer_MDD encounterLayer;

        public EncounterReportRow(EncounterLayer_MDD encounterLayer)
        {
            this.encounterLayer = encounterLayer;
        }
    }

    public class MapReportRow
    {
        /// <summary>
        /// The first three columns are left-aligned and padded to 40, 40 and 20 characters, each
        /// followed by "| ". The last column is not padded.
        /// </summary>
        public readonly static string mapRowFormat = "{0, -40}| {1, -40}| {2, -20}| {3}";

        public string name;
        public string friendlyName;
        public Biome.BIOMESKIN biome;
        public bool includeInBuild;
        public Map_MDD map;
        public List<EncounterReportRow> encounterReportRowList = new List<EncounterReportRow>();

        public MapReportRow(Map_MDD map, string mapPath)
        {
            this.map = map;
            // The name comes from the path, not from the map record, so it is filled in even when
            // map is null.
            name = PathUtils.GetFilenameWithoutExtension(mapPath);

            // A null map still produces a row, marked "MAP NOT IN MDDB" with an undefined biome
            // and excluded from the build, so such paths still appear in the table.
            if (map != null)
            {
                friendlyName = map.FriendlyName;
                biome = map.BiomeSkinEntry.BiomeSkin;
                includeInBuild = map.IncludeInBuild;
            }
            else
            {
                friendlyName = "MAP NOT IN MDDB";
                biome = Biome.BIOMESKIN.UNDEFINED;
                includeInBuild = false;
            }
        }

        public static string GetHeaderRow()
        {
            // The header uses the same format string as the data rows, so its columns line up with
            // theirs.
            string headerRow = string.Format(mapRowFormat, "     MAP PATH", "     FRIENDLY NAME", "     BIOME", "INCLUDE IN BUILD");

            return headerRow;
        }

        public override string ToString()
        {
            string mapRow = string.Format(mapRowFormat, name, friendlyName, biome, includeInBuild);

            return mapRow;
        }
    }

    public class MapReport
    {
        public List<MapReportRow> mapReportRowList = new List<MapReportRow>();

        public override string ToString()
        {
            StringBuilder mapListLogStringBuilder = new StringBuilder();

            mapListLogStringBuilder.AppendLine(MapReportRow.GetHeaderRow());

            // Rows are printed in list order; nothing here sorts them.
            foreach(var row in mapReportRowList)
            {
                mapListLogStringBuilder.AppendLine(row.ToString());
            }

            string mapListLog = mapListLogStringBuilder.ToString();

            return mapListLog;
        }
    }
}

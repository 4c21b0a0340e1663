/*
 * Manifest that carries a name ahead of the base manifest data in CSV form: SaveToCSV writes a
 * one-cell name row before the base content, and LoadFromCSV consumes that row first, so both must
 * keep this order.
 */
using System;

namespace BattleTech {
    public class VersionManifestAddendum : VersionManifestBase {
        public VersionManifestAddendum() {

        }

        public VersionManifestAddendum(string name) {
            Name = name;
        }

        public string Name { get; private set; }

        public override void SaveToCSV(CSVWriter writer) {
            writer.WriteRow(new string[] { Name }, true);
            base.SaveToCSV(writer);
        }

        public override void LoadFromCSV(CSVReader reader) {
            var row = reader.ReadRow();
            // An empty first row throws FormatException; only its first cell is used as Name.
            if (row.Count == 0)
                throw new FormatException("Version Manifest Addendum CSV does not contain name row");
            Name = row[0];
            base.LoadFromCSV(reader);
        }
    }
}

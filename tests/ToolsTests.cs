using System;
using System.Collections.Generic;
using System.IO;
using SOLMEREN.Tools;
using Xunit;

namespace Tax.Tests
{
    public class ToolsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));

        public ToolsTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "back_temp"));
            Directory.CreateDirectory(Path.Combine(dir, "restore_temp"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string BackUp(string name, string content)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, content);
            Backup bk = new Backup(Path.Combine(dir, "back_temp"));
            bk.AddFile(file);
            string bak = Path.Combine(dir, "data.bak");
            bk.Run(bak);
            return bak;
        }

        [Fact]
        public void BackupThenRestoreGivesTheFileBack()
        {
            string bak = BackUp("Data.db", "税务数据");
            File.Delete(Path.Combine(dir, "Data.db"));

            Restore restore = new Restore(Path.Combine(dir, "restore_temp"), bak);
            List<string> restored = new List<string>();
            restore.OnFile += f => restored.Add(f);
            restore.Run();

            Assert.Single(restored);
            string[] parts = Path.GetFileNameWithoutExtension(restored[0]).Split(new string[] { "__" }, StringSplitOptions.None);
            Assert.Equal("Data.db", parts[parts.Length - 3]);
            Assert.Equal("税务数据", File.ReadAllText(restored[0]));
        }

        [Fact]
        public void RestoreRefusesAFileWhoseHashDoesNotMatch()
        {
            string bak = BackUp("Data.db", "税务数据");
            Restore restore = new Restore(Path.Combine(dir, "restore_temp"), bak);
            File.AppendAllText(Directory.GetFiles(Path.Combine(dir, "restore_temp"))[0], "x");
            bool called = false;
            restore.OnFile += f => called = true;

            Assert.Throws<Exception>(() => restore.Run());
            Assert.False(called);
        }
    }
}

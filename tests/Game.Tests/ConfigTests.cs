/*
 * Builds config packs in the binary layout the table loader reads, then checks what the loader
 * fills in and what it reports. Section writes one table, Buff writes one buff.buff row, Rest adds
 * empty sections for the other tables in Tables, and WritePack zips it all with an entry.txt list.
 * Load runs the pack through CSVLoader.LoadPack on the stepped player. It returns only the
 * LoadErrors that this load added, because both the error list and the tables are static. A last
 * test drives XmlLoader over zipped XML files in the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Config;
using EffectorCfg;
using EffectorCfg.Asset;
using EffectorCfg.Buff;
using EffectorCfg.Common;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Game.Tests
{
    // The tables are static: the tests of this class run one after another.
    public class ConfigTests
    {
        /// <summary>
        /// Every table the loader expects. A name left out of a pack is reported as ConfigNull, so
        /// Rest writes empty sections for the tables a test does not fill.
        /// </summary>
        static readonly string[] Tables = {
            "asset.effectres", "buff.addattackbytype", "buff.adddamagepercentbytype", "buff.buff",
            "buff.buffclass", "buff.bufflogictype", "buff.sceneeffect", "buff.triggeractiontype",
            "buff.triggerconditiontype", "buff.triggerevt", "common.config", "equip.equipattr",
            "equip.equiptype", "fashioncloth.fashioncloth", "fight.attackdistype", "fight.behittype",
            "fight.belongtype", "fight.damageboardtype", "map.copyscene", "map.copyscenedrop",
            "map.worldmap", "model.charmodel", "model.part", "model.parttype", "npc.monster",
            "npc.npcinitialcombatattr", "npc.npctype", "pet.petappearance", "profession.profession",
            "profession.professionskeleton", "profession.professionskill",
            "profession.qinggongsfxsound", "ride.onrideoffset", "ride.ride",
            "setting.createroleexterior", "skill.curve", "skill.skill", "skill.skilllevel",
            "skill.skilllogictype",
        };

        // One section as Config.Stream reads it: name, body length, body (row count, rows).
        static Action<BinaryWriter> Section(string table, int count, Action<BinaryWriter> rows = null)
        {
            return w => {
                // The body goes to its own stream first, so its length is known before the body is
                // written. This is what lets a section with an unknown name be passed over, as the
                // unknown-table test expects.
                var body = new MemoryStream();
                var bw = new BinaryWriter(body);
                bw.Write(count);
                rows?.Invoke(bw);
                bw.Flush();
                w.Write(table);
                w.Write((int)body.Length);
                w.Write(body.ToArray());
            };
        }

        // Empty sections for every table but those given.
        static Action<BinaryWriter> Rest(params string[] except)
        {
            return w => { foreach (var t in Tables.Except(except)) Section(t, 0)(w); };
        }

        // A buff.buff row; logic writes the polymorphic entry (tag, then its fields).
        static Action<BinaryWriter> Buff(int id, string ename, int buffClass, string tag, params int[] logic)
        {
            return w => {
                // The field order must match the buff.buff row layout. Between test rows only id,
                // ename, the buff class and the logic vary.
                w.Write(id); w.Write(ename); w.Write("name"); w.Write("desc"); w.Write(1);
                w.Write(false); w.Write("icon"); w.Write(false); w.Write(0); w.Write(0);
                w.Write("anim"); w.Write("sfx"); w.Write(0); w.Write(0); w.Write(0);
                w.Write(true); w.Write(false); w.Write(buffClass); w.Write(0); w.Write(100); w.Write(5);
                w.Write(tag);
                foreach (int v in logic) w.Write(v);
            };
        }

        // Writes <pack>/<name>.zip, each with one entry <name>, and entry.txt listing them.
        static string WritePack(params (string name, Action<BinaryWriter> sections)[] zips)
        {
            string pack = Path.Combine(Path.GetTempPath(), "cfgpack-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pack);
            // All the sections given for a zip go, one after another, into its single entry.
            foreach (var (name, sections) in zips)
            {
                var data = new MemoryStream();
                var w = new BinaryWriter(data);
                sections(w);
                w.Flush();
                using (var zs = new ZipOutputStream(File.Create(Path.Combine(pack, name + ".zip"))))
                {
                    zs.PutNextEntry(new ZipEntry(name));
                    zs.Write(data.ToArray(), 0, (int)data.Length);
                }
            }
            // The names are comma-separated, without ".zip", in the order given.
            File.WriteAllText(Path.Combine(pack, "entry.txt"), string.Join(",", zips.Select(z => z.name)));
            return pack;
        }

        // Loads the pack as the start does: CSVLoader.LoadPack through Res.GetResPath and the player loop.
        static List<LoadError> Load(string pack)
        {
            // Errors accumulate in a static list, so only entries past this count belong to this
            // load.
            int before = CSVProcessor.Errors.Errors.Count;
            bool done = false;
            Player.Reset();
            // The pack's parent becomes the streaming folder and the persistent list is emptied,
            // so the pack's files resolve there.
            Application.streamingAssetsPath = Path.GetDirectoryName(pack);
            ResUpdater.Res.persistenceResList.Clear();
            CSVLoader.Processor = CSVProcessor.Process;
            CSVLoader.Done = () => done = true;
            CSVLoader.LoadPack(Path.GetFileName(pack), new GameObject("loader").AddComponent<API>());
            // Allows up to 2000 steps of about a millisecond each. Done is the only signal that
            // every listed zip was handled.
            for (int i = 0; i < 2000 && !done; i++) { Player.Step(); System.Threading.Thread.Sleep(1); }
            Assert.True(done);
            Directory.Delete(pack, true);
            return CSVProcessor.Errors.Errors.Skip(before).ToList();
        }

        [Fact]
        public void PackFillsTablesAndResolvesReferences()
        {
            var errors = Load(WritePack(
                ("asset", Section("asset.effectres", 2, w => {
                    w.Write(1); w.Write("fx/a"); w.Write(0);
                    w.Write(2); w.Write("fx/b"); w.Write(1);
                })),
                ("buff", w => {
                    Section("buff.buffclass", 2, r => { r.Write(1); r.Write("Buff"); r.Write(2); r.Write("Debuff"); })(w);
                    Section("buff.sceneeffect", 1, r => { r.Write(3); r.Write("Smoke"); })(w);
                    Section("fight.behittype", 1, r => r.Write(5))(w);
                    Section("skill.curve", 1, r => { r.Write(7); r.Write(1f); r.Write(2f); r.Write(3f); })(w);
                    Section("buff.buff", 2, r => {
                        // Buff 10 refers to behit type 5 and curve 7, which are both in the pack,
                        // and to 99, which is not. The expected null NullableRefDeathcurve, with
                        // no RefNull error, shows that a missing nullable reference is not
                        // reported.
                        Buff(10, "God", 1, "Behit", 5, 7, 99)(r);
                        // This row has an empty ename and is reached by filtering on buff class 2.
                        Buff(11, "", 2, "SceneEffect", 3)(r);
                    })(w);
                }),
                ("common", Section("common.config", 2, w => {
                    w.Write("spiritlimit"); w.Write(100f);
                    w.Write("ANIM_SPEED"); w.Write(1.5f);
                })),
                ("rest", Rest("asset.effectres", "buff.buffclass", "buff.sceneeffect", "fight.behittype",
                    "skill.curve", "buff.buff", "common.config"))));

            Assert.Equal(2, DataEffectres.All().Count);
            Assert.Equal(2, DataEffectres.Get("fx/b").Id);
            Assert.Equal("fx/a", DataEffectres.GetById(1).Assetpath);
            Assert.Equal(2, Assert.Single(DataEffectres.Filter(e => e.Type == 1)).Id);

            Assert.Equal(1.5f, DataConfig.Get("ANIM_SPEED").Value);
            // The ANIM_SPEED property returns the same row object as the lookup, and the key
            // "spiritlimit" is exposed as Spiritlimit.
            Assert.Same(DataConfig.Get("ANIM_SPEED"), DataConfig.ANIM_SPEED);
            Assert.Equal(100f, DataConfig.Spiritlimit.Value);

            var god = DataBuff.Get(10);
            Assert.Same(DataBuff.God, god);
            Assert.Same(DataBuffclass.Buff, god.RefBuffClass);
            var behit = Assert.IsType<EffectorCfg.Buff.Bufflogic.DataBehit>(god.Logic);
            Assert.Equal(5, behit.RefBehittype.ID);
            Assert.Equal(7, behit.NullableRefCurve.ID);
            Assert.Null(behit.NullableRefDeathcurve);
            var other = Assert.Single(DataBuff.Filter(b => b.BuffClass == 2));
            var scene = Assert.IsType<EffectorCfg.Buff.Bufflogic.DataSceneeffect>(other.Logic);
            Assert.Same(EffectorCfg.Buff.DataSceneeffect.Smoke, scene.RefEffectid);

            Assert.DoesNotContain(errors, e => e.Type == LoadErrorType.RefNull
                || e.Type == LoadErrorType.ConfigNull || e.Type == LoadErrorType.ConfigDataAdd);
        }

        [Fact]
        public void ReferenceToMissingRowGivesRefNull()
        {
            var errors = Load(WritePack(
                ("buff", Section("buff.buff", 1, w => Buff(20, "", 99, "SceneEffect", 42)(w))),
                ("rest", Rest("buff.buff"))));

            Assert.Null(DataBuff.Get(20).RefBuffClass);
            var refNull = errors.Where(e => e.Type == LoadErrorType.RefNull).ToList();
            Assert.Equal(2, refNull.Count);
            Assert.Contains(refNull, e => e.Config == "buff.buff" && e.Field == "BuffClass" && (int)e.Extra == 99);
            Assert.Contains(refNull, e => e.Config == "SceneEffect" && e.Field == "effectid" && (int)e.Extra == 42);
        }

        [Fact]
        public void TableMissingFromStreamGivesConfigNull()
        {
            string pack = WritePack(("rest", Rest("buff.triggeractiontype")));
            // A listed zip that is not there is skipped, and the load still ends.
            File.AppendAllText(Path.Combine(pack, "entry.txt"), ",gone");
            var errors = Load(pack);

            // Only the table left out of Rest is reported missing.
            var missing = Assert.Single(errors, e => e.Type == LoadErrorType.ConfigNull);
            Assert.Equal("buff.triggeractiontype", missing.Config);
        }

        [Fact]
        public void UnknownTableGivesConfigDataAddAndLaterTablesLoad()
        {
            int before = CSVProcessor.Errors.Errors.Count;
            string pack = WritePack(
                ("a", w => {
                    // An unknown table whose body is arbitrary data of the declared length. The
                    // effectres section after it must still be read correctly.
                    Section("foo.bar", 2, r => { r.Write("unread"); r.Write(1.25f); r.Write(true); })(w);
                    Section("asset.effectres", 1, r => { r.Write(9); r.Write("fx/after"); r.Write(2); })(w);
                    Section("shop.unknown", 1, r => r.Write(12345))(w);
                }),
                ("rest", Rest("asset.effectres")));
            CSVLoader.Processor = CSVProcessor.Process;
            // No player steps follow: the errors and the table are read as soon as
            // LoadPackByDirectory returns.
            CSVLoader.LoadPackByDirectory(pack);
            Directory.Delete(pack, true);
            var errors = CSVProcessor.Errors.Errors.Skip(before).ToList();

            var added = errors.Where(e => e.Type == LoadErrorType.ConfigDataAdd).Select(e => e.Config);
            // Each unknown name is reported once, in stream order.
            Assert.Equal(new[] { "foo.bar", "shop.unknown" }, added);
            Assert.Equal(9, DataEffectres.Get("fx/after").Id);
            Assert.DoesNotContain(errors, e => e.Type == LoadErrorType.ConfigNull);
        }

        [Fact]
        public void ZippedXmlFilesReachTheProcessorThenDone()
        {
            string pack = Path.Combine(Path.GetTempPath(), "xmlpack-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(pack, "guide"));
            foreach (var (file, xml) in new[] { ("guide/step1.xml.zip", "<step id=\"1\"/>"), ("intro.xml.zip", "<intro>é</intro>") })
                using (var zs = new ZipOutputStream(File.Create(Path.Combine(pack, file))))
                {
                    // The entry inside each zip is the file name without ".zip", for example
                    // "step1.xml".
                    zs.PutNextEntry(new ZipEntry(Path.GetFileNameWithoutExtension(file)));
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(xml);
                    zs.Write(bytes, 0, bytes.Length);
                }
            // A listed zip that is not a zip (a failed download's page) is skipped, and done is still called.
            File.WriteAllText(Path.Combine(pack, "broken.xml.zip"), "Not Found");
            // The list uses a backslash for the subfolder, but the path passed to the callback is
            // expected as "guide/step1.xml.zip".
            File.WriteAllText(Path.Combine(pack, "entry.txt"), "guide\\step1.xml.zip,broken.xml.zip,intro.xml.zip");
            Player.Reset();
            Application.streamingAssetsPath = Path.GetDirectoryName(pack);
            ResUpdater.Res.persistenceResList.Clear();
            var seen = new List<string>();
            bool done = false;
            var mb = new GameObject("loader").AddComponent<API>();
            // LoadPack reports each XML file with its listed path and calls done at the end.
            // LoadZippedXmlFile reads one zip and calls back without any done.
            XmlLoader.LoadPack(Path.GetFileName(pack), mb, (xml, path) => seen.Add(path + " " + xml), () => done = true);
            XmlLoader.LoadZippedXmlFile(Path.GetFileName(pack) + "/intro.xml.zip", mb, (xml, path) => seen.Add("file " + xml));
            // Waits for done and for all three callbacks: two from the pack and one from the
            // single file.
            for (int i = 0; i < 2000 && (!done || seen.Count < 3); i++) { Player.Step(); System.Threading.Thread.Sleep(1); }
            Directory.Delete(pack, true);

            Assert.True(done);
            // Arrival order is not fixed, so the results are sorted ordinally. "é" coming back
            // intact shows that the entries are decoded as UTF-8.
            Assert.Equal(new[] { "file <intro>é</intro>", "guide/step1.xml.zip <step id=\"1\"/>", "intro.xml.zip <intro>é</intro>" }, seen.OrderBy(x => x, StringComparer.Ordinal));
        }
    }
}

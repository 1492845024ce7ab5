/*
 * Reads configuration records from a Config.Stream into data classes whose properties can be set
 * only from inside each class: small value records (DataConfig, DataAttr, DataFightattr,
 * DataRevivetimerange, DataRolebrief) and two id-keyed tables (DataEquipattr, DataEquiptype).
 * Every _create method reads fields in a fixed order that must match the order they were written
 * to the stream. Each table class keeps a static KeyedList that Initialize fills and that Get, All
 * and Filter read, so Initialize must run first. DataEquipattr.Resolve then turns stored ids into
 * DataPart and DataEquiptype references, so those tables must already be loaded. Broken references
 * are reported to LoadErrors instead of being thrown.
 */
namespace EffectorCfg.Common {
    public partial class DataConfig  {
		/// <summary>
		/// Reads Ename as a string and then Value as a single; swapping these reads would misread
		/// every later byte in the stream.
		/// </summary>
		internal static DataConfig _create(Config.Stream os) {
			DataConfig v = new DataConfig();
			v.Ename = os.ReadString();
			v.Value = os.ReadSingle();
			return v;
		}
    }
}
namespace EffectorCfg {
    //Equipment attribute configuration
    public class DataAttr  {
        /// <summary>
        /// Used by _create, which fills the private setters one at a time; a row built here without
        /// _create keeps every stat at 0.
        /// </summary>
        public DataAttr() {}
        /// <summary>
        /// The parameters follow the same order as the properties and the stream reads, so a caller
        /// can copy a row positionally.
        /// </summary>
        public DataAttr(int hpmax, int mpmax, int xpmax, int attack, int defense, int hit, int dodge, int critical, int critdefense, int critdamageadd, int critdamagedec, int damageincvalue, int damagedecvalue, int attackspeed, int movespeed, int dizzyattack, int charmattack, int lethargyattack, int haltattack, int dizzydefense, int charmdefense, int lethargydefense, int haltdefense, int allattack, int alldefense) {
            Hpmax = hpmax;
            Mpmax = mpmax;
            Xpmax = xpmax;
            Attack = attack;
            Defense = defense;
            Hit = hit;
            Dodge = dodge;
            Critical = critical;
            Critdefense = critdefense;
            Critdamageadd = critdamageadd;
            Critdamagedec = critdamagedec;
            Damageincvalue = damageincvalue;
            Damagedecvalue = damagedecvalue;
            Attackspeed = attackspeed;
            Movespeed = movespeed;
            Dizzyattack = dizzyattack;
            Charmattack = charmattack;
            Lethargyattack = lethargyattack;
            Haltattack = haltattack;
            Dizzydefense = dizzydefense;
            Charmdefense = charmdefense;
            Lethargydefense = lethargydefense;
            Haltdefense = haltdefense;
            Allattack = allattack;
            Alldefense = alldefense;
        }
        public int Hpmax {
            get; private set;
        }
        public int Mpmax {
            get; private set;
        }
        public int Xpmax {
            get; private set;
        }
        public int Attack {
            get; private set;
        }
        public int Defense {
            get; private set;
        }
        public int Hit {
            get; private set;
        }
        public int Dodge {
            get; private set;
        }
        public int Critical {
            get; private set;
        }
        public int Critdefense {
            get; private set;
        }
        public int Critdamageadd {
            get; private set;
        }
        public int Critdamagedec {
            get; private set;
        }
        public int Damageincvalue {
            get; private set;
        }
        public int Damagedecvalue {
            get; private set;
        }
        public int Attackspeed {
            get; private set;
        }
        public int Movespeed {
            get; private set;
        }
        public int Dizzyattack {
            get; private set;
        }
        public int Charmattack {
            get; private set;
        }
        public int Lethargyattack {
            get; private set;
        }
        public int Haltattack {
            get; private set;
        }
        public int Dizzydefense {
            get; private set;
        }
        public int Charmdefense {
            get; private set;
        }
        public int Lethargydefense {
            get; private set;
        }
        public int Haltdefense {
            get; private set;
        }
        public int Allattack {
            get; private set;
        }
        public int Alldefense {
            get; private set;
        }		
        /// <summary>
        /// Adds the field hashes; an int hashes to its own value, so Hpmax 100 and Attack 5 with
        /// all else 0 gives 105. Large sums wrap around in the default unchecked context. Rows that
        /// only swap values between fields, such as Hpmax 1, Mpmax 2 and Hpmax 2, Mpmax 1, get the
        /// same hash, and Equals then tells them apart.
        /// </summary>
        public override int GetHashCode() {
            return Hpmax.GetHashCode() + Mpmax.GetHashCode() + Xpmax.GetHashCode() + Attack.GetHashCode() + Defense.GetHashCode() + Hit.GetHashCode() + Dodge.GetHashCode() + Critical.GetHashCode() + Critdefense.GetHashCode() + Critdamageadd.GetHashCode() + Critdamagedec.GetHashCode() + Damageincvalue.GetHashCode() + Damagedecvalue.GetHashCode() + Attackspeed.GetHashCode() + Movespeed.GetHashCode() + Dizzyattack.GetHashCode() + Charmattack.GetHashCode() + Lethargyattack.GetHashCode() + Haltattack.GetHashCode() + Dizzydefense.GetHashCode() + Charmdefense.GetHashCode() + Lethargydefense.GetHashCode() + Haltdefense.GetHashCode() + Allattack.GetHashCode() + Alldefense.GetHashCode();
        }
        /// <summary>
        /// Compares by value: two rows read separately with the same 25 numbers are equal. The as
        /// cast gives null for any other type, so such objects are never equal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj == this) return true;
            var o = obj as DataAttr;
            return o != null && Hpmax.Equals(o.Hpmax) && Mpmax.Equals(o.Mpmax) && Xpmax.Equals(o.Xpmax) && Attack.Equals(o.Attack) && Defense.Equals(o.Defense) && Hit.Equals(o.Hit) && Dodge.Equals(o.Dodge) && Critical.Equals(o.Critical) && Critdefense.Equals(o.Critdefense) && Critdamageadd.Equals(o.Critdamageadd) && Critdamagedec.Equals(o.Critdamagedec) && Damageincvalue.Equals(o.Damageincvalue) && Damagedecvalue.Equals(o.Damagedecvalue) && Attackspeed.Equals(o.Attackspeed) && Movespeed.Equals(o.Movespeed) && Dizzyattack.Equals(o.Dizzyattack) && Charmattack.Equals(o.Charmattack) && Lethargyattack.Equals(o.Lethargyattack) && Haltattack.Equals(o.Haltattack) && Dizzydefense.Equals(o.Dizzydefense) && Charmdefense.Equals(o.Charmdefense) && Lethargydefense.Equals(o.Lethargydefense) && Haltdefense.Equals(o.Haltdefense) && Allattack.Equals(o.Allattack) && Alldefense.Equals(o.Alldefense);
        }
        /// <summary>
        /// Lists all 25 values in declaration order inside parentheses. DataEquipattr.ToString
        /// embeds this text, so it appears in load error messages.
        /// </summary>
        public override string ToString() {
            return "("+Hpmax+","+Mpmax+","+Xpmax+","+Attack+","+Defense+","+Hit+","+Dodge+","+Critical+","+Critdefense+","+Critdamageadd+","+Critdamagedec+","+Damageincvalue+","+Damagedecvalue+","+Attackspeed+","+Movespeed+","+Dizzyattack+","+Charmattack+","+Lethargyattack+","+Haltattack+","+Dizzydefense+","+Charmdefense+","+Lethargydefense+","+Haltdefense+","+Allattack+","+Alldefense+")";
        }
		/// <summary>
		/// Reads exactly 25 Int32 values from Hpmax to Alldefense. Adding, removing or reordering a
		/// read shifts every field after it, and it also shifts the rest of the enclosing
		/// DataEquipattr row.
		/// </summary>
		internal static DataAttr _create(Config.Stream os) {
			DataAttr v = new DataAttr();
			v.Hpmax = os.ReadInt32();
			v.Mpmax = os.ReadInt32();
			v.Xpmax = os.ReadInt32();
			v.Attack = os.ReadInt32();
			v.Defense = os.ReadInt32();
			v.Hit = os.ReadInt32();
			v.Dodge = os.ReadInt32();
			v.Critical = os.ReadInt32();
			v.Critdefense = os.ReadInt32();
			v.Critdamageadd = os.ReadInt32();
			v.Critdamagedec = os.ReadInt32();
			v.Damageincvalue = os.ReadInt32();
			v.Damagedecvalue = os.ReadInt32();
			v.Attackspeed = os.ReadInt32();
			v.Movespeed = os.ReadInt32();
			v.Dizzyattack = os.ReadInt32();
			v.Charmattack = os.ReadInt32();
			v.Lethargyattack = os.ReadInt32();
			v.Haltattack = os.ReadInt32();
			v.Dizzydefense = os.ReadInt32();
			v.Charmdefense = os.ReadInt32();
			v.Lethargydefense = os.ReadInt32();
			v.Haltdefense = os.ReadInt32();
			v.Allattack = os.ReadInt32();
			v.Alldefense = os.ReadInt32();
			return v;
		}
    }
    /// <summary>
    /// Holds a single stat as a type code plus a value; this code does not check which type codes
    /// are valid.
    /// </summary>
    public class DataFightattr  {
        public DataFightattr() {}
        public DataFightattr(int attrType, int attrValue) {
            AttrType = attrType;
            AttrValue = attrValue;
        }
        public int AttrType {
            get; private set;
        }
        public int AttrValue {
            get; private set;
        }		
        /// <summary>
        /// Summed hashes make (3,7) and (7,3) collide. Equals still tells them apart because it
        /// compares each field.
        /// </summary>
        public override int GetHashCode() {
            return AttrType.GetHashCode() + AttrValue.GetHashCode();
        }
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj == this) return true;
            var o = obj as DataFightattr;
            return o != null && AttrType.Equals(o.AttrType) && AttrValue.Equals(o.AttrValue);
        }
        public override string ToString() {
            return "("+AttrType+","+AttrValue+")";
        }
		/// <summary>
		/// Reads AttrType and then AttrValue, both as Int32.
		/// </summary>
		internal static DataFightattr _create(Config.Stream os) {
			DataFightattr v = new DataFightattr();
			v.AttrType = os.ReadInt32();
			v.AttrValue = os.ReadInt32();
			return v;
		}
    }
    /// <summary>
    /// Keeps the begin and end of a revive window as the raw strings from the stream; nothing here
    /// parses or orders them.
    /// </summary>
    public class DataRevivetimerange  {
        public DataRevivetimerange() {}
        public DataRevivetimerange(string reviveTimeBegin, string reviveTimeEnd) {
            ReviveTimeBegin = reviveTimeBegin;
            ReviveTimeEnd = reviveTimeEnd;
        }
        public string ReviveTimeBegin {
            get; private set;
        }
        public string ReviveTimeEnd {
            get; private set;
        }		
        public override int GetHashCode() {
            return ReviveTimeBegin.GetHashCode() + ReviveTimeEnd.GetHashCode();
        }
        /// <summary>
        /// string.Equals compares ordinally, so values that differ only in case or surrounding
        /// spaces are not equal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj == this) return true;
            var o = obj as DataRevivetimerange;
            return o != null && ReviveTimeBegin.Equals(o.ReviveTimeBegin) && ReviveTimeEnd.Equals(o.ReviveTimeEnd);
        }
        public override string ToString() {
            return "("+ReviveTimeBegin+","+ReviveTimeEnd+")";
        }
		/// <summary>
		/// Reads the begin string and then the end string.
		/// </summary>
		internal static DataRevivetimerange _create(Config.Stream os) {
			DataRevivetimerange v = new DataRevivetimerange();
			v.ReviveTimeBegin = os.ReadString();
			v.ReviveTimeEnd = os.ReadString();
			return v;
		}
    }
    /// <summary>
    /// Holds a short summary of a role: its name, title id, combat power, camp and level.
    /// </summary>
    public class DataRolebrief  {
        public DataRolebrief() {}
        public DataRolebrief(string rolename, int titleid, int combatpower, int camp, int level) {
            Rolename = rolename;
            Titleid = titleid;
            Combatpower = combatpower;
            Camp = camp;
            Level = level;
        }
        public string Rolename {
            get; private set;
        }
        public int Titleid {
            get; private set;
        }
        public int Combatpower {
            get; private set;
        }
        public int Camp {
            get; private set;
        }
        public int Level {
            get; private set;
        }		
        public override int GetHashCode() {
            return Rolename.GetHashCode() + Titleid.GetHashCode() + Combatpower.GetHashCode() + Camp.GetHashCode() + Level.GetHashCode();
        }
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj == this) return true;
            var o = obj as DataRolebrief;
            return o != null && Rolename.Equals(o.Rolename) && Titleid.Equals(o.Titleid) && Combatpower.Equals(o.Combatpower) && Camp.Equals(o.Camp) && Level.Equals(o.Level);
        }
        public override string ToString() {
            return "("+Rolename+","+Titleid+","+Combatpower+","+Camp+","+Level+")";
        }
		/// <summary>
		/// Reads the name string first, followed by four Int32 values in the order Titleid,
		/// Combatpower, Camp, Level.
		/// </summary>
		internal static DataRolebrief _create(Config.Stream os) {
			DataRolebrief v = new DataRolebrief();
			v.Rolename = os.ReadString();
			v.Titleid = os.ReadInt32();
			v.Combatpower = os.ReadInt32();
			v.Camp = os.ReadInt32();
			v.Level = os.ReadInt32();
			return v;
		}
    }
}

namespace EffectorCfg.Equip {
    //Equipment table Equipment
    public class DataEquipattr  {
        /// <summary>
        /// Only _create fills instances, and reference properties stay null until _resolve runs.
        /// </summary>
        public DataEquipattr() {}
        public int Id {
            get; private set;
        }
        public string Name {
            get; private set;
        }
        public string Desc {
            get; private set;
        }
        public int MalePart {
            get; private set;
        }
        /// <summary>
        /// Set by _resolve from MalePart. This stays null when no DataPart row has that id, and
        /// unlike Component no error is reported.
        /// </summary>
        public  EffectorCfg.Model.DataPart NullableRefMalePart {
            get; private set;
        }
        public int FemalePart {
            get; private set;
        }
        /// <summary>
        /// Resolved the same way as NullableRefMalePart, from FemalePart. A missing part is also
        /// allowed and not reported.
        /// </summary>
        public  EffectorCfg.Model.DataPart NullableRefFemalePart {
            get; private set;
        }
        public int Component {
            get; private set;
        }
        /// <summary>
        /// Set by _resolve from Component. If no DataEquiptype row matches, it stays null and a
        /// RefNull error is logged.
        /// </summary>
        public DataEquiptype RefComponent {
            get; private set;
        }
        public int ChangeIdForProfession {
            get; private set;
        }
        public int SetId {
            get; private set;
        }
        public int SetLevel {
            get; private set;
        }
        public DataAttr Attr {
            get; private set;
        }
        public int RefineId {
            get; private set;
        }
        public int RefineLoseId {
            get; private set;
        }
        public int RefineScoreId {
            get; private set;
        }
        public int PerfectID {
            get; private set;
        }
        public int IsOpenEquip {
            get; private set;
        }
        public int OneHandAttachID {
            get; private set;
        }
        public int DoubleHandAttachID {
            get; private set;
        }
        public int Upgradeid {
            get; private set;
        }
        public int PolishId {
            get; private set;
        }
        public int PolishLoseId {
            get; private set;
        }
        public bool IsLong {
            get; private set;
        }
        /// <summary>
        /// Raw DataPart ids as read from the stream. _resolve maps them position by position into
        /// RefSfxList.
        /// </summary>
        public System.Collections.Generic.List<int> SfxList {
            get; private set;
        }
        /// <summary>
        /// Has the same length and order as SfxList. An entry is null where its id had no DataPart
        /// row, so indices still line up with SfxList.
        /// </summary>
        public System.Collections.Generic.List< EffectorCfg.Model.DataPart > RefSfxList {
            get; private set;
        }
        /// <summary>
        /// Read as its own count-prefixed list. This code does not require its length to match
        /// SfxList.
        /// </summary>
        public System.Collections.Generic.List<string> SfxPointList {
            get; private set;
        }		
        /// <summary>
        /// Identity depends on Id alone, matching Equals, so two rows with the same Id are equal
        /// even if other fields differ.
        /// </summary>
        public override int GetHashCode() {
            return Id.GetHashCode();
        }
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj == this) return true;
            var o = obj as DataEquipattr;
            return o != null && Id.Equals(o.Id);
        }
        /// <summary>
        /// Omits the resolved Ref properties and prints lists through Config.CSV.ToString. _resolve
        /// passes this text as the row description in RefNull errors.
        /// </summary>
        public override string ToString() {
            return "("+Id+","+Name+","+Desc+","+MalePart+","+FemalePart+","+Component+","+ChangeIdForProfession+","+SetId+","+SetLevel+","+Attr+","+RefineId+","+RefineLoseId+","+RefineScoreId+","+PerfectID+","+IsOpenEquip+","+OneHandAttachID+","+DoubleHandAttachID+","+Upgradeid+","+PolishId+","+PolishLoseId+","+IsLong+","+Config.CSV.ToString<int>(SfxList)+","+Config.CSV.ToString<string>(SfxPointList)+")";
        }

    
        /// <summary>
        /// Stays null until Initialize runs, so calling Get, All or Filter earlier throws a
        /// NullReferenceException.
        /// </summary>
        static Config.KeyedList<int, DataEquipattr> all;
        /// <summary>
        /// Returns null for an unknown id instead of throwing, so callers must check the result.
        /// </summary>
        public static DataEquipattr Get(int id) {
            DataEquipattr ret;
            return all.TryGetValue(id, out ret) ? ret : null;
        }
        public static System.Collections.Generic.List<DataEquipattr> All() {
            return all.OrderedValues;
        }
        /// <summary>
        /// Builds a new list in OrderedValues order and calls the predicate once per row; if no row
        /// matches, the result is empty.
        /// </summary>
        public static System.Collections.Generic.List<DataEquipattr> Filter(System.Predicate<DataEquipattr> predicate) {
            var v =  new System.Collections.Generic.List<DataEquipattr>();
            foreach (var e in all.OrderedValues) {
                if (predicate(e)) v.Add(e);
            }
            return v;
        }
        /// <summary>
        /// Replaces the whole table. The stream holds a row count and then that many rows, each
        /// read by _create.
        /// </summary>
        internal static void Initialize(Config.Stream os, Config.LoadErrors errors) {
            all = new Config.KeyedList<int, DataEquipattr>();
            // A count of 0 or less skips the loop and leaves the table empty.
            for (int len = os.ReadInt32(); len > 0; --len) {
                var c = _create(os);
                all.Add(c.Id, c);
            }
        }
        /// <summary>
        /// Must run after Initialize for this table, DataEquiptype and DataPart, because _resolve
        /// looks rows up through their Get methods.
        /// </summary>
        internal static void Resolve(Config.LoadErrors errors) {
            foreach (var e in All()) {
                e._resolve(errors);
            }
        }
		/// <summary>
		/// The nested DataAttr is read inline between SetLevel and RefineId. The two lists at the
		/// end are each prefixed by an Int32 count.
		/// </summary>
		internal static DataEquipattr _create(Config.Stream os) {
			DataEquipattr v = new DataEquipattr();
			v.Id = os.ReadInt32();
			v.Name = os.ReadString();
			v.Desc = os.ReadString();
			v.MalePart = os.ReadInt32();
			v.FemalePart = os.ReadInt32();
			v.Component = os.ReadInt32();
			v.ChangeIdForProfession = os.ReadInt32();
			v.SetId = os.ReadInt32();
			v.SetLevel = os.ReadInt32();
			v.Attr = DataAttr._create(os);
			v.RefineId = os.ReadInt32();
			v.RefineLoseId = os.ReadInt32();
			v.RefineScoreId = os.ReadInt32();
			v.PerfectID = os.ReadInt32();
			v.IsOpenEquip = os.ReadInt32();
			v.OneHandAttachID = os.ReadInt32();
			v.DoubleHandAttachID = os.ReadInt32();
			v.Upgradeid = os.ReadInt32();
			v.PolishId = os.ReadInt32();
			v.PolishLoseId = os.ReadInt32();
			// ReadBool comes between the Int32 fields and the lists, so its width in the stream
			// affects where SfxList begins.
			v.IsLong = os.ReadBool();
			v.SfxList = new System.Collections.Generic.List<int>();
			for (int len = os.ReadInt32(); len > 0; --len) {
				v.SfxList.Add(os.ReadInt32());
			}
			v.SfxPointList = new System.Collections.Generic.List<string>();
			for (int len = os.ReadInt32(); len > 0; --len) {
				v.SfxPointList.Add(os.ReadString());
			}
			return v;
		}
        /// <summary>
        /// Male and female parts are optional. Component and every sfx id are required, and a
        /// failed lookup logs a RefNull error without stopping. For example, SfxList [5, 9] with no
        /// part 9 gives RefSfxList [part 5, null] and one error naming 9.
        /// </summary>
        internal void _resolve(Config.LoadErrors errors) {
NullableRefMalePart = EffectorCfg.Model.DataPart.Get(MalePart);
NullableRefFemalePart = EffectorCfg.Model.DataPart.Get(FemalePart);
RefComponent = DataEquiptype.Get(Component);
if (RefComponent == null) errors.RefNull("equip.equipattr", ToString(), "Component", Component);
// Rebuilt on each call, so a repeated Resolve does not append duplicates.
RefSfxList = new System.Collections.Generic.List< EffectorCfg.Model.DataPart >();
foreach (var sfxId in SfxList) {
    var part = EffectorCfg.Model.DataPart.Get(sfxId);
    if (part == null) errors.RefNull("equip.equipattr", ToString(), "sfxList", sfxId);
    // The null is still added when a lookup fails, to keep RefSfxList aligned with SfxList.
    RefSfxList.Add(part);
}

        }
    }



    //Equipment type
    public class DataEquiptype  {
        /// <summary>
        /// Table rows are built by _create. Initialize also binds some rows to the named static
        /// properties at the end of the class.
        /// </summary>
        public DataEquiptype() {}
        public int Id {
            get; private set;
        }
        public string TypeName {
            get; private set;
        }
        public string Name {
            get; private set;
        }
        public bool Show {
            get; private set;
        }
        //Used to calculate the type of equipment rating
        public int EquipAttrType {
            get; private set;
        }
        public int Parttype {
            get; private set;
        }
        public bool IsAccessory {
            get; private set;
        }
        public bool IsChangeFroProfession {
            get; private set;
        }		
        /// <summary>
        /// Uses only Id, consistent with Equals.
        /// </summary>
        public override int GetHashCode() {
            return Id.GetHashCode();
        }
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj == this) return true;
            var o = obj as DataEquiptype;
            return o != null && Id.Equals(o.Id);
        }
        public override string ToString() {
            return "("+Id+","+TypeName+","+Name+","+Show+","+EquipAttrType+","+Parttype+","+IsAccessory+","+IsChangeFroProfession+")";
        }

    

        /// <summary>
        /// Set by Initialize and read by Get, All and Filter; it is null before the first load.
        /// </summary>
        static Config.KeyedList<int, DataEquiptype> all;
        public static DataEquiptype Get(int id) {
            DataEquiptype ret;
            // Returns null for an id with no row. DataEquipattr._resolve treats that as a broken
            // Component reference.
            return all.TryGetValue(id, out ret) ? ret : null;
        }
        public static System.Collections.Generic.List<DataEquiptype> All() {
            return all.OrderedValues;
        }
        public static System.Collections.Generic.List<DataEquiptype> Filter(System.Predicate<DataEquiptype> predicate) {
            var v =  new System.Collections.Generic.List<DataEquiptype>();
            foreach (var e in all.OrderedValues) {
                if (predicate(e)) v.Add(e);
            }
            return v;
        }
        /// <summary>
        /// Each row is added to the table and then matched by its trimmed TypeName. A duplicate
        /// name is reported but the later row replaces the earlier one. A non-empty unknown name is
        /// reported as added data, and a blank name makes an ordinary row. The named properties are
        /// not cleared here, so they keep values from any earlier call.
        /// </summary>
        internal static void Initialize(Config.Stream os, Config.LoadErrors errors) {
            all = new Config.KeyedList<int, DataEquiptype>();
            for (int len = os.ReadInt32(); len > 0; --len) {
                var c = _create(os);
                all.Add(c.Id, c);
                // Trimming lets " WEAPON " match WEAPON. The comparison is case-sensitive, so
                // "weapon" goes to the default branch.
                switch (c.TypeName.Trim()) {
                case "WEAPON":
                    if (WEAPON != null) errors.EnumDup("equip.equiptype", c.ToString());
                    WEAPON = c;
                    break;
                case "HAT":
                    if (HAT != null) errors.EnumDup("equip.equiptype", c.ToString());
                    HAT = c;
                    break;
                case "CLOTH":
                    if (CLOTH != null) errors.EnumDup("equip.equiptype", c.ToString());
                    CLOTH = c;
                    break;
                case "TROUSERS":
                    if (TROUSERS != null) errors.EnumDup("equip.equiptype", c.ToString());
                    TROUSERS = c;
                    break;
                case "GLOVES":
                    if (GLOVES != null) errors.EnumDup("equip.equiptype", c.ToString());
                    GLOVES = c;
                    break;
                case "SHOES":
                    if (SHOES != null) errors.EnumDup("equip.equiptype", c.ToString());
                    SHOES = c;
                    break;
                case "RING":
                    if (RING != null) errors.EnumDup("equip.equiptype", c.ToString());
                    RING = c;
                    break;
                case "NECKLACE":
                    if (NECKLACE != null) errors.EnumDup("equip.equiptype", c.ToString());
                    NECKLACE = c;
                    break;
                case "AMULET":
                    if (AMULET != null) errors.EnumDup("equip.equiptype", c.ToString());
                    AMULET = c;
                    break;
                case "JADE":
                    if (JADE != null) errors.EnumDup("equip.equiptype", c.ToString());
                    JADE = c;
                    break;
                default:
                    if (c.TypeName.Trim().Length > 0) errors.EnumDataAdd("equip.equiptype", c.ToString());
                    break;
                }
            }
            // These checks run only after all rows are read, so a name can appear anywhere in the
            // table. Each of the ten names still missing produces its own EnumNull error.
            if (WEAPON == null) errors.EnumNull("equip.equiptype", "WEAPON");
            if (HAT == null) errors.EnumNull("equip.equiptype", "HAT");
            if (CLOTH == null) errors.EnumNull("equip.equiptype", "CLOTH");
            if (TROUSERS == null) errors.EnumNull("equip.equiptype", "TROUSERS");
            if (GLOVES == null) errors.EnumNull("equip.equiptype", "GLOVES");
            if (SHOES == null) errors.EnumNull("equip.equiptype", "SHOES");
            if (RING == null) errors.EnumNull("equip.equiptype", "RING");
            if (NECKLACE == null) errors.EnumNull("equip.equiptype", "NECKLACE");
            if (AMULET == null) errors.EnumNull("equip.equiptype", "AMULET");
            if (JADE == null) errors.EnumNull("equip.equiptype", "JADE");
        }
		/// <summary>
		/// Reads Id, TypeName and Name, then Show, then EquipAttrType and Parttype, then
		/// IsAccessory and IsChangeFroProfession. The order must match the stream.
		/// </summary>
		internal static DataEquiptype _create(Config.Stream os) {
			DataEquiptype v = new DataEquiptype();
			v.Id = os.ReadInt32();
			v.TypeName = os.ReadString();
			v.Name = os.ReadString();
			v.Show = os.ReadBool();
			v.EquipAttrType = os.ReadInt32();
			v.Parttype = os.ReadInt32();
			v.IsAccessory = os.ReadBool();
			v.IsChangeFroProfession = os.ReadBool();
			return v;
		}
        /// <summary>
        /// Set only by Initialize, to the last row whose trimmed TypeName is WEAPON. It stays null
        /// if no row has that name, and the nine properties below follow the same rule for their
        /// own names.
        /// </summary>
        public static DataEquiptype WEAPON { get; private set; }
        public static DataEquiptype HAT { get; private set; }
        public static DataEquiptype CLOTH { get; private set; }
        public static DataEquiptype TROUSERS { get; private set; }
        public static DataEquiptype GLOVES { get; private set; }
        public static DataEquiptype SHOES { get; private set; }
        public static DataEquiptype RING { get; private set; }
        public static DataEquiptype NECKLACE { get; private set; }
        public static DataEquiptype AMULET { get; private set; }
        public static DataEquiptype JADE { get; private set; }
    }
}

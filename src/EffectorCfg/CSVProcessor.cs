/*
 * Loads the named config tables from one stream in two phases and reports unknown, absent and
 * unresolved tables through the shared Errors object. The first phase reads a table name, hands
 * the same stream to that table class's Initialize, and repeats until ReadCfg returns null. Each
 * Initialize must consume exactly its own table's data, because the next name is read straight
 * after it. The second phase calls Resolve on a fixed set of tables, once every table present in
 * the stream has been loaded. This lets cross-table lookups find their targets.
 */
using System.Collections.Generic;

namespace EffectorCfg
{
	public static class CSVProcessor
	{
		/// <summary>
		/// The Errors object is static and nothing here clears it, so a second Process call reports
		/// into the same object as the first.
		/// </summary>
		public static readonly Config.LoadErrors Errors = new Config.LoadErrors();
		
		/// <summary>
		/// Tables may arrive in any order, because each one is matched by name and resolution waits
		/// until the read loop ends.
		/// </summary>
		public static void Process(Config.Stream os)
		{
			// Lists every table name this code expects. Each name found in the stream is removed,
			// so the names left after the loop are the tables that never appeared.
			var cfgs = new List<string>() {
				"asset.effectres",
				"buff.addattackbytype",
				"buff.adddamagepercentbytype",
				"buff.buff",
				"buff.buffclass",
				"buff.bufflogictype",
				"buff.sceneeffect",
				"buff.triggeractiontype",
				"buff.triggerconditiontype",
				"buff.triggerevt",
				"common.config",
				"equip.equipattr",
				"equip.equiptype",
				"fashioncloth.fashioncloth",
				"fight.attackdistype",
				"fight.behittype",
				"fight.belongtype",
				"fight.damageboardtype",
				"map.copyscene",
				"map.copyscenedrop",
				"map.worldmap",
				"model.charmodel",
				"model.part",
				"model.parttype",
				"npc.monster",
				"npc.npcinitialcombatattr",
				"npc.npctype",
				"pet.petappearance",
				"profession.profession",
				"profession.professionskeleton",
				"profession.professionskill",
				"profession.qinggongsfxsound",
				"ride.onrideoffset",
				"ride.ride",
				"setting.createroleexterior",
				"skill.curve",
				"skill.skill",
				"skill.skilllevel",
				"skill.skilllogictype",
				};
			// The loop ends only when ReadCfg returns null, which this code treats as the end of
			// the table sequence.
			while (true) {
				var cfg = os.ReadCfg();
				if (cfg == null) break;
				// Each case removes the name before initializing the table. If a name appears
				// twice, List.Remove returns false the second time and Initialize runs again.
				switch (cfg)
				{
				case "asset.effectres":
					cfgs.Remove(cfg);
					// Initialize reads this table's data from the same stream, so the next ReadCfg
					// starts after that data.
					global::EffectorCfg.Asset.DataEffectres.Initialize(os, Errors);
					break;
				case "buff.addattackbytype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataAddattackbytype.Initialize(os, Errors);
					break;
				case "buff.adddamagepercentbytype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataAdddamagepercentbytype.Initialize(os, Errors);
					break;
				case "buff.buff":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataBuff.Initialize(os, Errors);
					break;
				case "buff.buffclass":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataBuffclass.Initialize(os, Errors);
					break;
				case "buff.bufflogictype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataBufflogictype.Initialize(os, Errors);
					break;
				case "buff.sceneeffect":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataSceneeffect.Initialize(os, Errors);
					break;
				case "buff.triggeractiontype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataTriggeractiontype.Initialize(os, Errors);
					break;
				case "buff.triggerconditiontype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataTriggerconditiontype.Initialize(os, Errors);
					break;
				case "buff.triggerevt":
					cfgs.Remove(cfg);
					global::EffectorCfg.Buff.DataTriggerevt.Initialize(os, Errors);
					break;
				case "common.config":
					cfgs.Remove(cfg);
					global::EffectorCfg.Common.DataConfig.Initialize(os, Errors);
					break;
				case "equip.equipattr":
					cfgs.Remove(cfg);
					global::EffectorCfg.Equip.DataEquipattr.Initialize(os, Errors);
					break;
				case "equip.equiptype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Equip.DataEquiptype.Initialize(os, Errors);
					break;
				case "fashioncloth.fashioncloth":
					cfgs.Remove(cfg);
					global::EffectorCfg.Fashioncloth.DataFashioncloth.Initialize(os, Errors);
					break;
				case "fight.attackdistype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Fight.DataAttackdistype.Initialize(os, Errors);
					break;
				case "fight.behittype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Fight.DataBehittype.Initialize(os, Errors);
					break;
				case "fight.belongtype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Fight.DataBelongtype.Initialize(os, Errors);
					break;
				case "fight.damageboardtype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Fight.DataDamageboardtype.Initialize(os, Errors);
					break;
				case "map.copyscene":
					cfgs.Remove(cfg);
					global::EffectorCfg.Map.DataCopyscene.Initialize(os, Errors);
					break;
				case "map.copyscenedrop":
					cfgs.Remove(cfg);
					global::EffectorCfg.Map.DataCopyscenedrop.Initialize(os, Errors);
					break;
				case "map.worldmap":
					cfgs.Remove(cfg);
					global::EffectorCfg.Map.DataWorldmap.Initialize(os, Errors);
					break;
				case "model.charmodel":
					cfgs.Remove(cfg);
					global::EffectorCfg.Model.DataCharmodel.Initialize(os, Errors);
					break;
				case "model.part":
					cfgs.Remove(cfg);
					global::EffectorCfg.Model.DataPart.Initialize(os, Errors);
					break;
				case "model.parttype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Model.DataParttype.Initialize(os, Errors);
					break;
				case "npc.monster":
					cfgs.Remove(cfg);
					global::EffectorCfg.Npc.DataMonster.Initialize(os, Errors);
					break;
				case "npc.npcinitialcombatattr":
					cfgs.Remove(cfg);
					global::EffectorCfg.Npc.DataNpcinitialcombatattr.Initialize(os, Errors);
					break;
				case "npc.npctype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Npc.DataNpctype.Initialize(os, Errors);
					break;
				case "pet.petappearance":
					cfgs.Remove(cfg);
					global::EffectorCfg.Pet.DataPetappearance.Initialize(os, Errors);
					break;
				case "profession.profession":
					cfgs.Remove(cfg);
					global::EffectorCfg.Profession.DataProfession.Initialize(os, Errors);
					break;
				case "profession.professionskeleton":
					cfgs.Remove(cfg);
					global::EffectorCfg.Profession.DataProfessionskeleton.Initialize(os, Errors);
					break;
				case "profession.professionskill":
					cfgs.Remove(cfg);
					global::EffectorCfg.Profession.DataProfessionskill.Initialize(os, Errors);
					break;
				case "profession.qinggongsfxsound":
					cfgs.Remove(cfg);
					global::EffectorCfg.Profession.DataQinggongsfxsound.Initialize(os, Errors);
					break;
				case "ride.onrideoffset":
					cfgs.Remove(cfg);
					global::EffectorCfg.Ride.DataOnrideoffset.Initialize(os, Errors);
					break;
				case "ride.ride":
					cfgs.Remove(cfg);
					global::EffectorCfg.Ride.DataRide.Initialize(os, Errors);
					break;
				case "setting.createroleexterior":
					cfgs.Remove(cfg);
					global::EffectorCfg.Setting.DataCreateroleexterior.Initialize(os, Errors);
					break;
				case "skill.curve":
					cfgs.Remove(cfg);
					global::EffectorCfg.Skill.DataCurve.Initialize(os, Errors);
					break;
				case "skill.skill":
					cfgs.Remove(cfg);
					global::EffectorCfg.Skill.DataSkill.Initialize(os, Errors);
					break;
				case "skill.skilllevel":
					cfgs.Remove(cfg);
					global::EffectorCfg.Skill.DataSkilllevel.Initialize(os, Errors);
					break;
				case "skill.skilllogictype":
					cfgs.Remove(cfg);
					global::EffectorCfg.Skill.DataSkilllogictype.Initialize(os, Errors);
					break;
				// A name not in the switch goes to ConfigDataAdd, and no Initialize is called for
				// it.
				default:
					Errors.ConfigDataAdd(cfg);
					break;
				}
			}
			// Each name still listed gets one ConfigNull call. For example, if skill.curve never
			// appeared, its name remains here and is reported once.
			foreach (var cfg in cfgs)
				Errors.ConfigNull(cfg);
			// The Resolve calls come after the loop so that lookups such as DataBufflogictype.Get
			// in DataHasbufflogic._resolve see fully loaded tables. Tables missing from this list,
			// such as buff.bufflogictype, get no Resolve call.
			global::EffectorCfg.Buff.DataBuff.Resolve(Errors);
			global::EffectorCfg.Equip.DataEquipattr.Resolve(Errors);
			global::EffectorCfg.Fashioncloth.DataFashioncloth.Resolve(Errors);
			global::EffectorCfg.Map.DataCopyscene.Resolve(Errors);
			global::EffectorCfg.Map.DataWorldmap.Resolve(Errors);
			global::EffectorCfg.Model.DataCharmodel.Resolve(Errors);
			global::EffectorCfg.Model.DataPart.Resolve(Errors);
			global::EffectorCfg.Npc.DataMonster.Resolve(Errors);
			global::EffectorCfg.Pet.DataPetappearance.Resolve(Errors);
			global::EffectorCfg.Profession.DataProfession.Resolve(Errors);
			global::EffectorCfg.Profession.DataProfessionskeleton.Resolve(Errors);
			global::EffectorCfg.Profession.DataProfessionskill.Resolve(Errors);
			global::EffectorCfg.Ride.DataRide.Resolve(Errors);
			global::EffectorCfg.Setting.DataCreateroleexterior.Resolve(Errors);
			global::EffectorCfg.Skill.DataSkill.Resolve(Errors);
			global::EffectorCfg.Skill.DataSkilllevel.Resolve(Errors);
		}
	}
}

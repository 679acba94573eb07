/*
 * Loads a table of display strings from an XML TextAsset and answers numbered text requests by
 * pushing the matching string to scene objects through Unity's SendMessage. LoadLevel_ parses each
 * level element into a string-to-string dictionary and appends it to levels. Each GetIObj* method
 * maps its integer id to one fixed key, reads that key from levels[0] only, and sends the result
 * to a target chosen by the method or by the id's range. An id with no branch sends the empty
 * string, and a key missing from the XML sends null. Loading must happen before any lookup: only
 * GetIObjID_NObjectives loads on demand, and the other lookups index levels[0] directly. To switch
 * files, ResetXml must run before setXmlFile, because loading appends rather than replaces.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// Holds the parsed table in levels and the scene references that receive the text. Unity's
/// SendMessage can invoke private methods by name, so renaming any method here that is a message
/// receiver is not caught by the compiler.
/// </summary>
public class xml_Velledex : MonoBehaviour
{
	/// <summary>
	/// Lazy one-time load guarded by loaded. The flag is set only after LoadLevel_ returns, so if
	/// parsing throws (malformed XML, a duplicate key, or an object element without a name
	/// attribute) loaded stays false and the next call tries the parse again. ResetXml does not
	/// clear the flag, so after a reset this method does nothing and levels stays empty.
	/// </summary>
	private void Reload_xml()
	{
		if (!this.loaded)
		{
			// Appends one dictionary per level element. If setXmlFile already filled levels while
			// this flag was still false, this appends a second copy behind the first, and
			// levels[0] does not change.
			this.LoadLevel_();
			this.loaded = true;
		}
	}

	/// <summary>
	/// Swaps the source asset and parses it at once. Parsing appends to levels and every lookup
	/// reads levels[0], so unless ResetXml ran first the text from the earlier asset stays in use.
	/// Example: after asset A is loaded (levels.Count 1), setXmlFile(B) without a reset gives Count
	/// 2 with A still at index 0. This method does not set loaded, so a later GetIObjID_NObjectives
	/// call can parse B again and append it once more.
	/// </summary>
	private void setXmlFile(TextAsset GameAssetB)
	{
		// A null argument is stored as is, and the .text access inside LoadLevel_ then throws.
		this.GameAsset = GameAssetB;
		this.LoadLevel_();
	}

	/// <summary>
	/// Empties the table without reparsing. Until the next setXmlFile, any lookup that indexes
	/// levels[0] throws ArgumentOutOfRangeException. Reload_xml will not refill the list if loaded
	/// is already true.
	/// </summary>
	private void ResetXml()
	{
		// Clears only the list; obj still references the last dictionary parsed until the next
		// parse replaces it.
		this.levels.Clear();
	}

	/// <summary>
	/// Sends the death-screen string to _DeadS. Only id 1 does a lookup, and any other id sends the
	/// empty string. This method does not load the table itself, so levels must already hold at
	/// least one entry or the indexer throws.
	/// </summary>
	private void GetIObjID_DEAD(int id)
	{
		// The empty string is what goes out when no branch matches. TryGetValue sets the out value
		// to null when the key is missing, so a receiver can get either value when there is no
		// text.
		string value = "";
		if (id == 1)
		{
			// The boolean result of TryGetValue is ignored. When DeadScreen is absent from the
			// XML, value becomes null and null is sent on.
			this.levels[0].TryGetValue("DeadScreen", out value);
		}
		// With default options, SendMessage calls Send_Localize_DeadScreen on every component of
		// _DeadS that defines it, and Unity logs an error if none does.
		this._DeadS.SendMessage("Send_Localize_DeadScreen", value);
	}

	/// <summary>
	/// Maps ids 1 to 8 in order onto the keys _Objective1_ to _Objective8_ and sends the text to
	/// Objectives. It is the only lookup that loads the table on demand, so it works even when
	/// nothing else has loaded it. Ids outside 1 to 8, including 0 and negative ids, send the empty
	/// string.
	/// </summary>
	private void GetIObjID_NObjectives(int id)
	{
		string value = "";
		// This call must come before the levels[0] reads. On the first call it fills levels; after
		// that it does nothing, because loaded is true.
		this.Reload_xml();
		// The branches are separate ifs, not else-ifs. The ids tested are all different, so at
		// most one branch runs for any id.
		if (id == 1)
		{
			this.levels[0].TryGetValue("_Objective1_", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("_Objective2_", out value);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("_Objective3_", out value);
		}
		if (id == 4)
		{
			// Example: id 4 reads _Objective4_. If the XML has no such object, value becomes null
			// rather than staying the empty string.
			this.levels[0].TryGetValue("_Objective4_", out value);
		}
		if (id == 5)
		{
			this.levels[0].TryGetValue("_Objective5_", out value);
		}
		if (id == 6)
		{
			this.levels[0].TryGetValue("_Objective6_", out value);
		}
		if (id == 7)
		{
			this.levels[0].TryGetValue("_Objective7_", out value);
		}
		if (id == 8)
		{
			this.levels[0].TryGetValue("_Objective8_", out value);
		}
		// This lookup sends to the Objectives object, not to UIShow_Text like most of the other
		// lookups.
		this.Objectives.SendMessage("Send_TextObjective", value);
	}

	/// <summary>
	/// Looks up Doc_1 to Doc_3 for ids 1 to 3 and forwards the text to UIShow_Text as
	/// Send_DOC_Text. It writes the value to the Unity console first, so every call adds a log
	/// entry, including calls with unknown ids.
	/// </summary>
	private void GetIObjID_DOC(int id)
	{
		string value = "";
		// The id and the key digit are the same here: id 2 reads Doc_2.
		if (id == 1)
		{
			this.levels[0].TryGetValue("Doc_1", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("Doc_2", out value);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("Doc_3", out value);
		}
		// Prints the looked-up text before sending it. For an unknown id this logs an empty line,
		// and for a key missing from the XML it logs a null value.
		Debug.Log(value);
		// Sent regardless of what was found, so the receiver must handle the empty string and
		// null.
		this.UIShow_Text.SendMessage("Send_DOC_Text", value);
	}

	/// <summary>
	/// Resolves an id to one of the recorded-log keys and sends it as Send_AI_Text. The id blocks
	/// do not follow the key numbers: ids 1 to 10 map to video_log1 to video_log10, ids 17 to 23 to
	/// video_log21 to video_log27, and ids 24 to 37 to video_log31 to video_log44. Ids 40 to 65 map
	/// to the Audiolog keys, and ids 11 to 16, 38 and 70 to 73 map to individually named keys. Ids
	/// 39 and 66 to 69 match nothing and send the empty string. Id 666 sends four spaces.
	/// </summary>
	private void GetIObjID_AI(int id)
	{
		string value = "";
		// Ids 1 to 10 map directly: key number equals id.
		if (id == 1)
		{
			this.levels[0].TryGetValue("video_log1", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("video_log2", out value);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("video_log3", out value);
		}
		if (id == 4)
		{
			this.levels[0].TryGetValue("video_log4", out value);
		}
		if (id == 5)
		{
			this.levels[0].TryGetValue("video_log5", out value);
		}
		if (id == 6)
		{
			this.levels[0].TryGetValue("video_log6", out value);
		}
		if (id == 7)
		{
			this.levels[0].TryGetValue("video_log7", out value);
		}
		if (id == 8)
		{
			this.levels[0].TryGetValue("video_log8", out value);
		}
		if (id == 9)
		{
			this.levels[0].TryGetValue("video_log9", out value);
		}
		if (id == 10)
		{
			this.levels[0].TryGetValue("video_log10", out value);
		}
		// Ids 11 to 16 read individually named keys instead of numbered logs. Their numeric
		// suffixes do not follow the id order: id 16 reads a key ending in 3, while id 13 reads
		// one ending in 1.
		if (id == 11)
		{
			this.levels[0].TryGetValue("Nicole1", out value);
		}
		if (id == 12)
		{
			this.levels[0].TryGetValue("Nicole2", out value);
		}
		if (id == 13)
		{
			this.levels[0].TryGetValue("Amber1", out value);
		}
		if (id == 14)
		{
			this.levels[0].TryGetValue("Amber2", out value);
		}
		if (id == 15)
		{
			this.levels[0].TryGetValue("Amber3", out value);
		}
		if (id == 16)
		{
			this.levels[0].TryGetValue("Nicole3", out value);
		}
		// The key numbers jump here. From id 17 to 23 the rule is key number = id + 4, so id 17
		// reads video_log21 and id 23 reads video_log27.
		if (id == 17)
		{
			this.levels[0].TryGetValue("video_log21", out value);
		}
		if (id == 18)
		{
			this.levels[0].TryGetValue("video_log22", out value);
		}
		if (id == 19)
		{
			this.levels[0].TryGetValue("video_log23", out value);
		}
		if (id == 20)
		{
			this.levels[0].TryGetValue("video_log24", out value);
		}
		if (id == 21)
		{
			this.levels[0].TryGetValue("video_log25", out value);
		}
		if (id == 22)
		{
			this.levels[0].TryGetValue("video_log26", out value);
		}
		if (id == 23)
		{
			this.levels[0].TryGetValue("video_log27", out value);
		}
		// A second jump. For ids 24 to 37 the key number is id + 7, so id 30 reads video_log37 and
		// id 37 reads video_log44.
		if (id == 24)
		{
			this.levels[0].TryGetValue("video_log31", out value);
		}
		if (id == 25)
		{
			this.levels[0].TryGetValue("video_log32", out value);
		}
		if (id == 26)
		{
			this.levels[0].TryGetValue("video_log33", out value);
		}
		if (id == 27)
		{
			this.levels[0].TryGetValue("video_log34", out value);
		}
		if (id == 28)
		{
			this.levels[0].TryGetValue("video_log35", out value);
		}
		if (id == 29)
		{
			this.levels[0].TryGetValue("video_log36", out value);
		}
		if (id == 30)
		{
			this.levels[0].TryGetValue("video_log37", out value);
		}
		if (id == 31)
		{
			this.levels[0].TryGetValue("video_log38", out value);
		}
		if (id == 32)
		{
			this.levels[0].TryGetValue("video_log39", out value);
		}
		if (id == 33)
		{
			this.levels[0].TryGetValue("video_log40", out value);
		}
		if (id == 34)
		{
			this.levels[0].TryGetValue("video_log41", out value);
		}
		if (id == 35)
		{
			this.levels[0].TryGetValue("video_log42", out value);
		}
		if (id == 36)
		{
			this.levels[0].TryGetValue("video_log43", out value);
		}
		if (id == 37)
		{
			this.levels[0].TryGetValue("video_log44", out value);
		}
		// Id 38 is a single named key. Id 39 has no branch, so it sends the empty string.
		if (id == 38)
		{
			this.levels[0].TryGetValue("Evan4", out value);
		}
		// Ids 40 to 65 cover the Audiolog_group_item keys in four groups of 6, 7, 6 and 7 entries.
		// For example, id 47 is the second entry of group 2, Audiolog_2_2.
		if (id == 40)
		{
			this.levels[0].TryGetValue("Audiolog_1_1", out value);
		}
		if (id == 41)
		{
			this.levels[0].TryGetValue("Audiolog_1_2", out value);
		}
		if (id == 42)
		{
			this.levels[0].TryGetValue("Audiolog_1_3", out value);
		}
		if (id == 43)
		{
			this.levels[0].TryGetValue("Audiolog_1_4", out value);
		}
		if (id == 44)
		{
			this.levels[0].TryGetValue("Audiolog_1_5", out value);
		}
		if (id == 45)
		{
			this.levels[0].TryGetValue("Audiolog_1_6", out value);
		}
		// Group 2 starts at id 46 and runs to id 52, one entry longer than group 1.
		if (id == 46)
		{
			this.levels[0].TryGetValue("Audiolog_2_1", out value);
		}
		if (id == 47)
		{
			this.levels[0].TryGetValue("Audiolog_2_2", out value);
		}
		if (id == 48)
		{
			this.levels[0].TryGetValue("Audiolog_2_3", out value);
		}
		if (id == 49)
		{
			this.levels[0].TryGetValue("Audiolog_2_4", out value);
		}
		if (id == 50)
		{
			this.levels[0].TryGetValue("Audiolog_2_5", out value);
		}
		if (id == 51)
		{
			this.levels[0].TryGetValue("Audiolog_2_6", out value);
		}
		if (id == 52)
		{
			this.levels[0].TryGetValue("Audiolog_2_7", out value);
		}
		// Group 3 covers ids 53 to 58, with items 1 to 6.
		if (id == 53)
		{
			this.levels[0].TryGetValue("Audiolog_3_1", out value);
		}
		if (id == 54)
		{
			this.levels[0].TryGetValue("Audiolog_3_2", out value);
		}
		if (id == 55)
		{
			this.levels[0].TryGetValue("Audiolog_3_3", out value);
		}
		if (id == 56)
		{
			this.levels[0].TryGetValue("Audiolog_3_4", out value);
		}
		if (id == 57)
		{
			this.levels[0].TryGetValue("Audiolog_3_5", out value);
		}
		if (id == 58)
		{
			this.levels[0].TryGetValue("Audiolog_3_6", out value);
		}
		// Group 4 covers ids 59 to 65. Ids 66 to 69 have no branch and send the empty string.
		if (id == 59)
		{
			this.levels[0].TryGetValue("Audiolog_4_1", out value);
		}
		if (id == 60)
		{
			this.levels[0].TryGetValue("Audiolog_4_2", out value);
		}
		if (id == 61)
		{
			this.levels[0].TryGetValue("Audiolog_4_3", out value);
		}
		if (id == 62)
		{
			this.levels[0].TryGetValue("Audiolog_4_4", out value);
		}
		if (id == 63)
		{
			this.levels[0].TryGetValue("Audiolog_4_5", out value);
		}
		if (id == 64)
		{
			this.levels[0].TryGetValue("Audiolog_4_6", out value);
		}
		if (id == 65)
		{
			this.levels[0].TryGetValue("Audiolog_4_7", out value);
		}
		// Ids 70 to 73 read four keys that share one prefix, with suffixes 41 to 44 in order.
		if (id == 70)
		{
			this.levels[0].TryGetValue("Nicole_41", out value);
		}
		if (id == 71)
		{
			this.levels[0].TryGetValue("Nicole_42", out value);
		}
		if (id == 72)
		{
			this.levels[0].TryGetValue("Nicole_43", out value);
		}
		if (id == 73)
		{
			this.levels[0].TryGetValue("Nicole_44", out value);
		}
		// Id 666 skips the table, sends four spaces and returns early, so the final SendMessage
		// does not also run. For this id the receiver gets a whitespace string, not an empty one.
		if (id == 666)
		{
			this.UIShow_Text.SendMessage("Send_AI_Text", "    ");
			return;
		}
		// Reached for every id except 666. It carries the looked-up text, null for a key missing
		// from the XML, or the empty string for an id with no branch.
		this.UIShow_Text.SendMessage("Send_AI_Text", value);
	}

	/// <summary>
	/// Never reads the table. Id 666 sends four spaces and every other id sends the empty string,
	/// both as Send_AI_Text2. Because it does not touch levels, it works before any load and after
	/// ResetXml.
	/// </summary>
	private void GetIObjID_AI2(int id)
	{
		string value = "";
		if (id == 666)
		{
			// The early return keeps the empty-string send below from also running for id 666.
			this.UIShow_Text.SendMessage("Send_AI_Text2", "    ");
			return;
		}
		// Every id other than 666 ends here with the empty string, since value is never
		// reassigned.
		this.UIShow_Text.SendMessage("Send_AI_Text2", value);
	}

	/// <summary>
	/// Same pattern as GetIObjID_AI2 with the Send_AI_Text3 receiver: four spaces for id 666 and
	/// the empty string for any other id, with no table access.
	/// </summary>
	private void GetIObjID_AI3(int id)
	{
		string value = "";
		if (id == 666)
		{
			this.UIShow_Text.SendMessage("Send_AI_Text3", "    ");
			return;
		}
		// Every id other than 666 ends here with the empty string.
		this.UIShow_Text.SendMessage("Send_AI_Text3", value);
	}

	/// <summary>
	/// Ids 1 and 2 read KeyObject1 and KeyObject2. The result goes to UIShow_Text as Send_Tip_Text,
	/// and any other id sends the empty string. levels must already be loaded.
	/// </summary>
	private void GetIObjPick_Tip(int id)
	{
		string value = "";
		if (id == 1)
		{
			this.levels[0].TryGetValue("KeyObject1", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("KeyObject2", out value);
		}
		// Unlike the AI and player lookups, there is no special id, so every call reaches this
		// send.
		this.UIShow_Text.SendMessage("Send_Tip_Text", value);
	}

	/// <summary>
	/// Ids 1 and 2 select Locked and Lift_Power, sent as Send_General_Text. Any other id sends the
	/// empty string.
	/// </summary>
	private void GetIObjID_INFO(int id)
	{
		string value = "";
		if (id == 1)
		{
			this.levels[0].TryGetValue("Locked", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("Lift_Power", out value);
		}
		this.UIShow_Text.SendMessage("Send_General_Text", value);
	}

	/// <summary>
	/// Chooses the key from the id and the receiver from whether the id is 1. Id 1 reads
	/// new_objective and goes to Send_NewObjective_Text. Ids 2, 3 and 4 read objective, objective1
	/// and objective2 and go to Send_Objectives_Text. Any other id also goes there, with the empty
	/// string.
	/// </summary>
	private void GetIObjID_Objectives(int id)
	{
		string text = "";
		if (id == 1)
		{
			this.levels[0].TryGetValue("new_objective", out text);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("objective", out text);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("objective1", out text);
		}
		if (id == 4)
		{
			this.levels[0].TryGetValue("objective2", out text);
		}
		// Repeats the first branch's test after the lookup to pick the receiver. Id 1 returns
		// here, so it is never also sent as an ordinary objective.
		if (id == 1)
		{
			this.UIShow_Text.SendMessage("Send_NewObjective_Text", text);
			return;
		}
		// Example: id 3 reads objective1 and is sent here. Id 7 reaches this line with the empty
		// string.
		this.UIShow_Text.SendMessage("Send_Objectives_Text", text);
	}

	/// <summary>
	/// Uses the keys new_objective and objective, like GetIObjID_Objectives, but sends ids other
	/// than 1 to Send_Sub_Objectives_Text. Id 1 goes to the same Send_NewObjective_Text receiver as
	/// in that method, so both methods give identical output for id 1.
	/// </summary>
	private void GetIObjID_Sub_Objectives(int id)
	{
		string text = "";
		if (id == 1)
		{
			this.levels[0].TryGetValue("new_objective", out text);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("objective", out text);
		}
		// Same receiver split as GetIObjID_Objectives: only id 1 returns early.
		if (id == 1)
		{
			this.UIShow_Text.SendMessage("Send_NewObjective_Text", text);
			return;
		}
		// Id 2 sends the objective text. Any id other than 1 or 2 sends the empty string.
		this.UIShow_Text.SendMessage("Send_Sub_Objectives_Text", text);
	}

	/// <summary>
	/// Sends short player lines as Send_Player_Text. Ids 1 to 16 form a dense block, 125 and 900 to
	/// 911 are separate ids, and 666 sends four spaces as in GetIObjID_AI. Any other id, such as 17
	/// or 912, sends the empty string. The key suffixes do not follow the id order, so a new entry
	/// needs its id chosen by hand and a matching case in LoadLevel_.
	/// </summary>
	private void GetIObjID_Player(int id)
	{
		string value = "";
		if (id == 1)
		{
			this.levels[0].TryGetValue("Quinn_94", out value);
		}
		// Ids 2 to 5 read keys numbered 108 to 111. Ids 6 to 10 read the lettered variants a to e
		// of 111. Ids 12 to 16 read the lettered variants of 108 in the order d, e, f, b, c.
		if (id == 2)
		{
			this.levels[0].TryGetValue("Quinn_108", out value);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("Quinn_109", out value);
		}
		if (id == 4)
		{
			this.levels[0].TryGetValue("Quinn_110", out value);
		}
		if (id == 5)
		{
			this.levels[0].TryGetValue("Quinn_111", out value);
		}
		if (id == 6)
		{
			this.levels[0].TryGetValue("Quinn_111a", out value);
		}
		if (id == 7)
		{
			this.levels[0].TryGetValue("Quinn_111b", out value);
		}
		if (id == 8)
		{
			this.levels[0].TryGetValue("Quinn_111c", out value);
		}
		if (id == 9)
		{
			this.levels[0].TryGetValue("Quinn_111d", out value);
		}
		if (id == 10)
		{
			this.levels[0].TryGetValue("Quinn_111e", out value);
		}
		// Id 11 reads reaction key 6, which sits between the two lettered series in the id order.
		if (id == 11)
		{
			this.levels[0].TryGetValue("Quinn_React_6", out value);
		}
		if (id == 12)
		{
			this.levels[0].TryGetValue("Quinn_108d", out value);
		}
		if (id == 13)
		{
			this.levels[0].TryGetValue("Quinn_108e", out value);
		}
		if (id == 14)
		{
			this.levels[0].TryGetValue("Quinn_108f", out value);
		}
		if (id == 15)
		{
			this.levels[0].TryGetValue("Quinn_108b", out value);
		}
		if (id == 16)
		{
			this.levels[0].TryGetValue("Quinn_108c", out value);
		}
		// Id 125 is a separate id that reads reaction key 24. Ids 17 to 124 have no branch.
		if (id == 125)
		{
			this.levels[0].TryGetValue("Quinn_React_24", out value);
		}
		// Ids 900 to 911 read reaction keys out of numeric order: 53, 54, 31, 34, 35, 40, 41, 42,
		// 36, 37, 38, 39. Example: id 905 reads reaction 40, and id 908 reads reaction 36.
		if (id == 900)
		{
			this.levels[0].TryGetValue("Quinn_React_53", out value);
		}
		if (id == 901)
		{
			this.levels[0].TryGetValue("Quinn_React_54", out value);
		}
		if (id == 902)
		{
			this.levels[0].TryGetValue("Quinn_React_31", out value);
		}
		if (id == 903)
		{
			this.levels[0].TryGetValue("Quinn_React_34", out value);
		}
		if (id == 904)
		{
			this.levels[0].TryGetValue("Quinn_React_35", out value);
		}
		if (id == 905)
		{
			this.levels[0].TryGetValue("Quinn_React_40", out value);
		}
		if (id == 906)
		{
			this.levels[0].TryGetValue("Quinn_React_41", out value);
		}
		if (id == 907)
		{
			this.levels[0].TryGetValue("Quinn_React_42", out value);
		}
		if (id == 908)
		{
			this.levels[0].TryGetValue("Quinn_React_36", out value);
		}
		if (id == 909)
		{
			this.levels[0].TryGetValue("Quinn_React_37", out value);
		}
		if (id == 910)
		{
			this.levels[0].TryGetValue("Quinn_React_38", out value);
		}
		if (id == 911)
		{
			this.levels[0].TryGetValue("Quinn_React_39", out value);
		}
		// Same four-space early return as GetIObjID_AI, with this method's receiver.
		if (id == 666)
		{
			this.UIShow_Text.SendMessage("Send_Player_Text", "    ");
			return;
		}
		// The empty string for unmatched ids, or null for a key missing from the XML.
		this.UIShow_Text.SendMessage("Send_Player_Text", value);
	}

	/// <summary>
	/// The largest lookup. It maps sparse ids onto interface keys and then routes the text by id
	/// range rather than by method. Ids 12 to 14 go to whichever password panels are active, 24 to
	/// 26 to both ID-card objects, and 100 to 102 to the second card only. Ids 300 to 302 and 600
	/// to 602 go to UIShow_Text as Send_Localize_Text_fp. Everything else goes to components on
	/// this object as Send_Localize_Text. Several ids share a key and differ only in where the text
	/// goes.
	/// </summary>
	private void GetIObjID_HELP_TEXT(int id)
	{
		string value = "";
		// Ids 1 to 4 read the first laptop's title and three button labels. Ids 5 to 11 have no
		// branch and send the empty string to the default receiver.
		if (id == 1)
		{
			this.levels[0].TryGetValue("UI_Laptop1_Title", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("UI_Laptop1_button1", out value);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("UI_Laptop1_button2", out value);
		}
		if (id == 4)
		{
			this.levels[0].TryGetValue("UI_Laptop1_button3", out value);
		}
		// The three keys read for ids 12 to 14 are the ones the routing block sends to the
		// password panels. Moving them to other ids would change where they are delivered.
		if (id == 12)
		{
			this.levels[0].TryGetValue("UI_PASSWORD", out value);
		}
		if (id == 13)
		{
			this.levels[0].TryGetValue("UI_CODE_OK", out value);
		}
		if (id == 14)
		{
			this.levels[0].TryGetValue("UI_CODE_BAD", out value);
		}
		// Ids 24 to 26 read the card keys and reach both card objects. Ids 100 to 102 read the
		// same three keys but reach only ID_Card2.
		if (id == 24)
		{
			this.levels[0].TryGetValue("UI_ID_CARD", out value);
		}
		if (id == 25)
		{
			this.levels[0].TryGetValue("UI_CARD", out value);
		}
		if (id == 26)
		{
			this.levels[0].TryGetValue("UI_CARD_TXT", out value);
		}
		// Ids 30 to 42 cover the second laptop: a title at 30, four header/body pairs at 31 to 38
		// (odd ids are headers, even ids are bodies), and four button labels at 39 to 42.
		if (id == 30)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Title", out value);
		}
		if (id == 31)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log1_Header", out value);
		}
		if (id == 32)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log1_Body", out value);
		}
		if (id == 33)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log2_Header", out value);
		}
		if (id == 34)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log2_Body", out value);
		}
		if (id == 35)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log3_Header", out value);
		}
		if (id == 36)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log3_Body", out value);
		}
		if (id == 37)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log4_Header", out value);
		}
		if (id == 38)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Log4_Body", out value);
		}
		if (id == 39)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Button1_txt", out value);
		}
		if (id == 40)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Button2_txt", out value);
		}
		if (id == 41)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Button3_txt", out value);
		}
		if (id == 42)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Button4_txt", out value);
		}
		// Ids 43 to 46 are the third laptop's title and buttons. Ids 47 and 48 are two single
		// keys.
		if (id == 43)
		{
			this.levels[0].TryGetValue("UI_Laptop3_Title", out value);
		}
		if (id == 44)
		{
			this.levels[0].TryGetValue("UI_Laptop3_button1", out value);
		}
		if (id == 45)
		{
			this.levels[0].TryGetValue("UI_Laptop3_button2", out value);
		}
		if (id == 46)
		{
			this.levels[0].TryGetValue("UI_Laptop3_button3", out value);
		}
		if (id == 47)
		{
			this.levels[0].TryGetValue("UI_MaintenanceCode", out value);
		}
		if (id == 48)
		{
			this.levels[0].TryGetValue("UI_DontTrust", out value);
		}
		// Ids 49 to 58 repeat the header/body pattern for the fourth laptop. Here the headers are
		// at even ids 50, 52 and 54, and the buttons follow at 56 to 58.
		if (id == 49)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Title", out value);
		}
		if (id == 50)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Log1_Header", out value);
		}
		if (id == 51)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Log1_Body", out value);
		}
		if (id == 52)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Log2_Header", out value);
		}
		if (id == 53)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Log2_Body", out value);
		}
		if (id == 54)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Log3_Header", out value);
		}
		if (id == 55)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Log3_Body", out value);
		}
		if (id == 56)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Button1_txt", out value);
		}
		if (id == 57)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Button2_txt", out value);
		}
		if (id == 58)
		{
			this.levels[0].TryGetValue("UI_Laptop4_Button3_txt", out value);
		}
		// Ids 59 to 71 serve the fifth laptop. West-section labels are at 60 to 62, east-section
		// labels at 63 to 66, a hidden-text variant of the east labels at 67 to 70, and one button
		// label at 71.
		if (id == 59)
		{
			this.levels[0].TryGetValue("UI_Laptop5_Title", out value);
		}
		if (id == 60)
		{
			this.levels[0].TryGetValue("UI_Text_WEST_SECTION", out value);
		}
		if (id == 61)
		{
			this.levels[0].TryGetValue("UI_Text_WEST_UNLOCKED", out value);
		}
		if (id == 62)
		{
			this.levels[0].TryGetValue("UI_Text_WEST_unrestricted", out value);
		}
		if (id == 63)
		{
			this.levels[0].TryGetValue("UI_Text_EAST_SECTION", out value);
		}
		if (id == 64)
		{
			this.levels[0].TryGetValue("UI_Text_EAST_LOCKED", out value);
		}
		if (id == 65)
		{
			this.levels[0].TryGetValue("UI_Text_EAST_restricted", out value);
		}
		if (id == 66)
		{
			this.levels[0].TryGetValue("UI_Text_EAST_Button_LOCKED", out value);
		}
		if (id == 67)
		{
			this.levels[0].TryGetValue("UI_Hidden_Text_EAST_SECTION", out value);
		}
		if (id == 68)
		{
			this.levels[0].TryGetValue("UI_Hidden_Text_EAST_LOCKED", out value);
		}
		if (id == 69)
		{
			this.levels[0].TryGetValue("UI_Hidden_Text_EAST_restricted", out value);
		}
		if (id == 70)
		{
			this.levels[0].TryGetValue("UI_Hidden_Text_EAST_LOCKED_Hidden", out value);
		}
		if (id == 71)
		{
			this.levels[0].TryGetValue("UI_Laptop5_Button_General", out value);
		}
		// Ids 72 to 75 are the sixth laptop's title and buttons. Ids 76 to 99 have no branch and
		// reach the default receiver with the empty string.
		if (id == 72)
		{
			this.levels[0].TryGetValue("UI_Laptop6_Title", out value);
		}
		if (id == 73)
		{
			this.levels[0].TryGetValue("UI_Laptop6_button1", out value);
		}
		if (id == 74)
		{
			this.levels[0].TryGetValue("UI_Laptop6_button2", out value);
		}
		if (id == 75)
		{
			this.levels[0].TryGetValue("UI_Laptop6_button3", out value);
		}
		// Same keys as ids 24 to 26. The difference is the routing below, which sends these ids to
		// ID_Card2 alone.
		if (id == 100)
		{
			this.levels[0].TryGetValue("UI_ID_CARD", out value);
		}
		if (id == 101)
		{
			this.levels[0].TryGetValue("UI_CARD", out value);
		}
		if (id == 102)
		{
			this.levels[0].TryGetValue("UI_CARD_TXT", out value);
		}
		// Ids 110 to 136 read the seventh laptop's keys: status lines at 110 to 113, five button
		// labels at 114 to 118, a subtitle at 119, five titles at 120 to 124, left and right
		// columns at 125 to 130, and record text at 131 to 136. All of them use the default
		// receiver.
		if (id == 110)
		{
			this.levels[0].TryGetValue("UI_Laptop7_EngineON", out value);
		}
		if (id == 111)
		{
			this.levels[0].TryGetValue("UI_Laptop7_AutoDocking", out value);
		}
		if (id == 112)
		{
			this.levels[0].TryGetValue("UI_Laptop7_ExitDock", out value);
		}
		if (id == 113)
		{
			this.levels[0].TryGetValue("UI_Laptop7_OnRoute", out value);
		}
		if (id == 114)
		{
			this.levels[0].TryGetValue("UI_Laptop7_ButtonMivazo_txt", out value);
		}
		if (id == 115)
		{
			this.levels[0].TryGetValue("UI_Laptop7_ButtonIvanov_txt", out value);
		}
		if (id == 116)
		{
			this.levels[0].TryGetValue("UI_Laptop7_ButtonVelledex_txt", out value);
		}
		if (id == 117)
		{
			this.levels[0].TryGetValue("UI_Laptop7_ButtonBravedex_txt", out value);
		}
		if (id == 118)
		{
			this.levels[0].TryGetValue("UI_Laptop7_ButtonCysatro_txt", out value);
		}
		if (id == 119)
		{
			this.levels[0].TryGetValue("UI_Laptop7_UI_Subtitle_subname_txt", out value);
		}
		if (id == 120)
		{
			this.levels[0].TryGetValue("UI_Laptop7_TitleMivazo_txt", out value);
		}
		if (id == 121)
		{
			this.levels[0].TryGetValue("UI_Laptop7_TitleIvanov_txt", out value);
		}
		if (id == 122)
		{
			this.levels[0].TryGetValue("UI_Laptop7_TitleVelledex_txt", out value);
		}
		if (id == 123)
		{
			this.levels[0].TryGetValue("UI_Laptop7_TitleBravedex_txt", out value);
		}
		if (id == 124)
		{
			this.levels[0].TryGetValue("UI_Laptop7_TitleCysatro_txt", out value);
		}
		if (id == 125)
		{
			this.levels[0].TryGetValue("UI_Laptop7_L1_txt", out value);
		}
		if (id == 126)
		{
			this.levels[0].TryGetValue("UI_Laptop7_L2_txt", out value);
		}
		if (id == 127)
		{
			this.levels[0].TryGetValue("UI_Laptop7_L3_txt", out value);
		}
		if (id == 128)
		{
			this.levels[0].TryGetValue("UI_Laptop7_R1_txt", out value);
		}
		if (id == 129)
		{
			this.levels[0].TryGetValue("UI_Laptop7_R2_txt", out value);
		}
		if (id == 130)
		{
			this.levels[0].TryGetValue("UI_Laptop7_R3_txt", out value);
		}
		if (id == 131)
		{
			this.levels[0].TryGetValue("UI_Laptop7_UI_RECORD_LOG", out value);
		}
		if (id == 132)
		{
			this.levels[0].TryGetValue("UI_Laptop7_UI_TEXT1", out value);
		}
		if (id == 133)
		{
			this.levels[0].TryGetValue("UI_Laptop7_UI_SIGNATURE1", out value);
		}
		if (id == 134)
		{
			this.levels[0].TryGetValue("UI_Laptop7_UI_TEXT2", out value);
		}
		if (id == 135)
		{
			this.levels[0].TryGetValue("UI_Laptop7_UI_SIGNATURE2", out value);
		}
		if (id == 136)
		{
			this.levels[0].TryGetValue("UI_Laptop7_UI_DESTINATION", out value);
		}
		// Ids 140 and 142 are separate ids. Id 142 reads the same key as id 42, and both reach the
		// default receiver, so their output is identical.
		if (id == 140)
		{
			this.levels[0].TryGetValue("UI_SAFE_CODE", out value);
		}
		if (id == 142)
		{
			this.levels[0].TryGetValue("UI_Laptop2_Button4_txt", out value);
		}
		// Ids 300 to 302 read battery keys and 600 to 602 read vial keys. Both ranges are routed
		// to UIShow_Text instead of to this object.
		if (id == 300)
		{
			this.levels[0].TryGetValue("UI_BATTERY_NAME", out value);
		}
		if (id == 301)
		{
			this.levels[0].TryGetValue("UI_BATTERY_NAME2", out value);
		}
		if (id == 302)
		{
			this.levels[0].TryGetValue("UI_BATTERY_DESCRIPTION", out value);
		}
		if (id == 600)
		{
			this.levels[0].TryGetValue("UI_VIAL_NAME", out value);
		}
		if (id == 601)
		{
			this.levels[0].TryGetValue("UI_VIAL_NAME2", out value);
		}
		if (id == 602)
		{
			this.levels[0].TryGetValue("UI_VIAL_DESCRIPTION", out value);
		}
		// Id 700 reads the same key as 600. It is a separate id so that the text goes to the
		// Send_Tip_Text_Velledex receiver instead of the fp one.
		if (id == 700)
		{
			this.levels[0].TryGetValue("UI_VIAL_NAME", out value);
		}
		// Routing starts here. Within 12 to 14 every active password panel gets the text, so two
		// panels active at once both receive it. If none is active, nothing is sent at all.
		if (id >= 12 && id <= 14)
		{
			// Reads each panel's active flag. An unassigned panel field makes this line throw
			// rather than being skipped.
			if (this.PassWordUI.active)
			{
				this.PassWordUI.SendMessage("Send_Localize_Text", value);
			}
			if (this.PassWordUI2.active)
			{
				this.PassWordUI2.SendMessage("Send_Localize_Text", value);
			}
			if (this.PassWordUI3.active)
			{
				this.PassWordUI3.SendMessage("Send_Localize_Text", value);
				// Returning here and falling out of the if both end the method, because the rest
				// of the routing sits in the else branch.
				return;
			}
		}
		else
		{
			// From here each range sends and returns, so the first matching range wins. The ranges
			// do not overlap, so their order does not change the results.
			if (id >= 24 && id <= 26)
			{
				// Both card objects receive the same text. If ID_Card1 is unassigned, nothing is
				// sent; if only ID_Card2 is, ID_Card1 has already received the text when the
				// second send throws.
				this.ID_Card1.SendMessage("Send_Localize_Text", value);
				this.ID_Card2.SendMessage("Send_Localize_Text", value);
				return;
			}
			if (id >= 100 && id <= 102)
			{
				this.ID_Card2.SendMessage("Send_Localize_Text", value);
				return;
			}
			// Batteries and vials share one receiver on UIShow_Text, so the message itself does
			// not say which range the text came from.
			if (id >= 300 && id <= 302)
			{
				this.UIShow_Text.SendMessage("Send_Localize_Text_fp", value);
				return;
			}
			if (id >= 600 && id <= 602)
			{
				this.UIShow_Text.SendMessage("Send_Localize_Text_fp", value);
				return;
			}
			if (id == 700)
			{
				this.UIShow_Text.SendMessage("Send_Tip_Text_Velledex", value);
				return;
			}
			// Fallback for every other id, including ids with no branch, which send the empty
			// string. base.gameObject is the object this component sits on, so the receivers are
			// components on that object. Unity logs an error if none of them defines
			// Send_Localize_Text.
			base.gameObject.SendMessage("Send_Localize_Text", value);
		}
	}

	/// <summary>
	/// Maps ids 1 to 37 and 50 to 51 to inventory labels and sends them to components on this
	/// object as Send_Localize_Inventory_Text. Ids 1 to 11 are category and stat labels. From 12 to
	/// 37 the ids come in name/description pairs: the even id reads the name key and the next odd
	/// id reads its description. Ids 38 to 49 and anything above 51 send the empty string.
	/// </summary>
	private void GetIObjID_INVENTORY(int id)
	{
		string value = "";
		// Ids 1 to 3 are category headings, 4 to 8 are stat labels, and 9 to 11 are counters and
		// skill headings.
		if (id == 1)
		{
			this.levels[0].TryGetValue("UI_WEAPONS", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("UI_AMMO", out value);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("UI_OTHERS", out value);
		}
		if (id == 4)
		{
			this.levels[0].TryGetValue("UI_ACCURACY", out value);
		}
		if (id == 5)
		{
			this.levels[0].TryGetValue("UI_DAMAGE", out value);
		}
		if (id == 6)
		{
			this.levels[0].TryGetValue("UI_RECOIL", out value);
		}
		if (id == 7)
		{
			this.levels[0].TryGetValue("UI_RATE_FIRE", out value);
		}
		if (id == 8)
		{
			this.levels[0].TryGetValue("UI_RELOAD_SPEED", out value);
		}
		if (id == 9)
		{
			this.levels[0].TryGetValue("UI_SHELLS", out value);
		}
		if (id == 10)
		{
			this.levels[0].TryGetValue("UI_WEAPON_PARTS", out value);
		}
		if (id == 11)
		{
			this.levels[0].TryGetValue("UI_COATING_SKILLS", out value);
		}
		// The pairs start at 12. The name key uses the _NAME suffix and the description key is the
		// bare stem, as with ids 12 and 13.
		if (id == 12)
		{
			this.levels[0].TryGetValue("UI_FN_CROWBAR_NAME", out value);
		}
		if (id == 13)
		{
			this.levels[0].TryGetValue("UI_FN_CROWBAR", out value);
		}
		if (id == 14)
		{
			this.levels[0].TryGetValue("UI_FN_BERETTA_NAME", out value);
		}
		if (id == 15)
		{
			this.levels[0].TryGetValue("UI_FN_BERETTA", out value);
		}
		if (id == 16)
		{
			this.levels[0].TryGetValue("UI_FN_GLOCK_NAME", out value);
		}
		if (id == 17)
		{
			this.levels[0].TryGetValue("UI_FN_GLOCK", out value);
		}
		if (id == 18)
		{
			this.levels[0].TryGetValue("UI_FN_MOSS500_NAME", out value);
		}
		if (id == 19)
		{
			this.levels[0].TryGetValue("UI_FN_MOSS500", out value);
		}
		if (id == 20)
		{
			this.levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN_NAME", out value);
		}
		if (id == 21)
		{
			this.levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN", out value);
		}
		if (id == 22)
		{
			this.levels[0].TryGetValue("UI_FN_MP5_NAME", out value);
		}
		if (id == 23)
		{
			this.levels[0].TryGetValue("UI_FN_MP5", out value);
		}
		if (id == 24)
		{
			this.levels[0].TryGetValue("UI_FN_MP9_NAME", out value);
		}
		if (id == 25)
		{
			this.levels[0].TryGetValue("UI_FN_MP9", out value);
		}
		if (id == 26)
		{
			this.levels[0].TryGetValue("UI_FN_UZI_NAME", out value);
		}
		if (id == 27)
		{
			this.levels[0].TryGetValue("UI_FN_UZI", out value);
		}
		if (id == 28)
		{
			this.levels[0].TryGetValue("UI_FN_SCAR_NAME", out value);
		}
		if (id == 29)
		{
			this.levels[0].TryGetValue("UI_FN_SCAR", out value);
		}
		if (id == 30)
		{
			this.levels[0].TryGetValue("UI_FN_Ak12_NAME", out value);
		}
		if (id == 31)
		{
			this.levels[0].TryGetValue("UI_FN_Ak12", out value);
		}
		if (id == 32)
		{
			this.levels[0].TryGetValue("UI_FN_HK416_NAME", out value);
		}
		if (id == 33)
		{
			this.levels[0].TryGetValue("UI_FN_HK416", out value);
		}
		// Ids 34 to 37 use NAME/DESCRIPTION suffixes for two detail items instead of the bare
		// stem.
		if (id == 34)
		{
			this.levels[0].TryGetValue("UI_DETAIL1_NAME", out value);
		}
		if (id == 35)
		{
			this.levels[0].TryGetValue("UI_DETAIL1_DESCRIPTION", out value);
		}
		if (id == 36)
		{
			this.levels[0].TryGetValue("UI_DETAIL2_NAME", out value);
		}
		if (id == 37)
		{
			this.levels[0].TryGetValue("UI_DETAIL2_DESCRIPTION", out value);
		}
		// Ids 50 and 51 are single names with no descriptions.
		if (id == 50)
		{
			this.levels[0].TryGetValue("UI_GRENADE_NAME", out value);
		}
		if (id == 51)
		{
			this.levels[0].TryGetValue("UI_SYRINGE_NAME", out value);
		}
		// Sent to this object's own components, not to UIShow_Text. Unity logs an error if none of
		// them defines the receiver.
		base.gameObject.SendMessage("Send_Localize_Inventory_Text", value);
	}

	/// <summary>
	/// Maps ids 1 to 188 to workbench keys and sends the text to components on this object as
	/// Send_Localize_Workbench_Text. The ids are grouped by weapon class: general and assault-rifle
	/// entries up to 55, pistols 56 to 97, shotguns 98 to 139, and submachine guns 140 to 188. Each
	/// class reuses the five shared stat keys at its own ids, so several ids give the same string.
	/// Every id from 1 to 188 has a branch; any id outside that range sends the empty string.
	/// </summary>
	private void GetIObjID_WORKBENCH(int id)
	{
		string value = "";
		// Ids 1 to 5 read the shared stat keys. Ids 79 to 83, 121 to 125 and 163 to 167 read the
		// same five keys in the same order, so ids 80, 122 and 164 all give the same text as id 2.
		if (id == 1)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out value);
		}
		if (id == 2)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out value);
		}
		if (id == 3)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out value);
		}
		if (id == 4)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out value);
		}
		if (id == 5)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out value);
		}
		if (id == 6)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_WEAPON_NAME", out value);
		}
		if (id == 7)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_WEAPON_UPGRADES", out value);
		}
		if (id == 8)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_WEAPON_COATINGS", out value);
		}
		// Assault upgrades 1 to 5 take three ids each, in NAME, DESC, STATS order. Upgrade n
		// starts at id 9 + 3(n-1), so upgrade 4 is ids 18 to 20.
		if (id == 9)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", out value);
		}
		if (id == 10)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", out value);
		}
		if (id == 11)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", out value);
		}
		if (id == 12)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", out value);
		}
		if (id == 13)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", out value);
		}
		if (id == 14)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", out value);
		}
		if (id == 15)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", out value);
		}
		if (id == 16)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", out value);
		}
		if (id == 17)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", out value);
		}
		if (id == 18)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", out value);
		}
		if (id == 19)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", out value);
		}
		if (id == 20)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", out value);
		}
		if (id == 21)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", out value);
		}
		if (id == 22)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", out value);
		}
		if (id == 23)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", out value);
		}
		// Ids 24 to 28 are the assault messages for missing parts, the craft and back buttons, and
		// the cost label. Ids 29 and 30 are general labels.
		if (id == 24)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", out value);
		}
		if (id == 25)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", out value);
		}
		if (id == 26)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_CRAFT", out value);
		}
		if (id == 27)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_BACK", out value);
		}
		if (id == 28)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_COST", out value);
		}
		if (id == 29)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_GENERAL_WP", out value);
		}
		if (id == 30)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_GENERAL_CK", out value);
		}
		// From 31 on come coating entries: a weapon title followed by NAME/DESC pairs. Titles are
		// at 31, 40 and 47, with four pairs at 32 to 39, three at 41 to 46 and four at 48 to 55.
		if (id == 31)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SCAR_NAME", out value);
		}
		if (id == 32)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", out value);
		}
		if (id == 33)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", out value);
		}
		if (id == 34)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", out value);
		}
		if (id == 35)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", out value);
		}
		if (id == 36)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", out value);
		}
		if (id == 37)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", out value);
		}
		if (id == 38)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", out value);
		}
		if (id == 39)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", out value);
		}
		if (id == 40)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_AK12_NAME", out value);
		}
		if (id == 41)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", out value);
		}
		if (id == 42)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", out value);
		}
		if (id == 43)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", out value);
		}
		if (id == 44)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", out value);
		}
		if (id == 45)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", out value);
		}
		if (id == 46)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", out value);
		}
		if (id == 47)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_HK416_NAME", out value);
		}
		if (id == 48)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", out value);
		}
		if (id == 49)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", out value);
		}
		if (id == 50)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", out value);
		}
		if (id == 51)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", out value);
		}
		if (id == 52)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", out value);
		}
		if (id == 53)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", out value);
		}
		if (id == 54)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", out value);
		}
		if (id == 55)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", out value);
		}
		if (id == 56)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_GENERAL_NAME", out value);
		}
		// Pistol upgrades repeat the three-ids-per-upgrade layout from id 57. Upgrade n starts at
		// 57 + 3(n-1), so upgrade 5 is ids 69 to 71.
		if (id == 57)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", out value);
		}
		if (id == 58)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", out value);
		}
		if (id == 59)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", out value);
		}
		if (id == 60)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", out value);
		}
		if (id == 61)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", out value);
		}
		if (id == 62)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", out value);
		}
		if (id == 63)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", out value);
		}
		if (id == 64)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", out value);
		}
		if (id == 65)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", out value);
		}
		if (id == 66)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", out value);
		}
		if (id == 67)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", out value);
		}
		if (id == 68)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", out value);
		}
		if (id == 69)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", out value);
		}
		if (id == 70)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", out value);
		}
		if (id == 71)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", out value);
		}
		// Ids 72 to 78 are the pistol counterparts of assault ids 24 to 28, followed by the
		// upgrades and coating headings.
		if (id == 72)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", out value);
		}
		if (id == 73)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", out value);
		}
		if (id == 74)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_CRAFT", out value);
		}
		if (id == 75)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_BACK", out value);
		}
		if (id == 76)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_COST", out value);
		}
		if (id == 77)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", out value);
		}
		if (id == 78)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_COATING", out value);
		}
		// Pistol copy of the shared stat keys. Ids 79 to 83 give exactly the same strings as ids 1
		// to 5.
		if (id == 79)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out value);
		}
		if (id == 80)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out value);
		}
		if (id == 81)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out value);
		}
		if (id == 82)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out value);
		}
		if (id == 83)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out value);
		}
		// Pistol coatings: a title at 84 and another at 91, each followed by three NAME/DESC pairs
		// (85 to 90 and 92 to 97).
		if (id == 84)
		{
			this.levels[0].TryGetValue("UI_PISTOL_PAINTING_GLOCK_NAME", out value);
		}
		if (id == 85)
		{
			this.levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", out value);
		}
		if (id == 86)
		{
			this.levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", out value);
		}
		if (id == 87)
		{
			this.levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", out value);
		}
		if (id == 88)
		{
			this.levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", out value);
		}
		if (id == 89)
		{
			this.levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", out value);
		}
		if (id == 90)
		{
			this.levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", out value);
		}
		if (id == 91)
		{
			this.levels[0].TryGetValue("UI_PISTOL_PAINTING_BERETTA_NAME", out value);
		}
		if (id == 92)
		{
			this.levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", out value);
		}
		if (id == 93)
		{
			this.levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", out value);
		}
		if (id == 94)
		{
			this.levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", out value);
		}
		if (id == 95)
		{
			this.levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", out value);
		}
		if (id == 96)
		{
			this.levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", out value);
		}
		if (id == 97)
		{
			this.levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", out value);
		}
		if (id == 98)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", out value);
		}
		// Shotgun upgrades start at 99 with the same layout, upgrade n at 99 + 3(n-1). Upgrade 3
		// is ids 105 to 107.
		if (id == 99)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", out value);
		}
		if (id == 100)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", out value);
		}
		if (id == 101)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", out value);
		}
		if (id == 102)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", out value);
		}
		if (id == 103)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", out value);
		}
		if (id == 104)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", out value);
		}
		if (id == 105)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", out value);
		}
		if (id == 106)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", out value);
		}
		if (id == 107)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", out value);
		}
		if (id == 108)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", out value);
		}
		if (id == 109)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", out value);
		}
		if (id == 110)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", out value);
		}
		if (id == 111)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", out value);
		}
		if (id == 112)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", out value);
		}
		if (id == 113)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", out value);
		}
		// Ids 114 to 120 are the shotgun messages and headings, matching pistol ids 72 to 78 one
		// for one.
		if (id == 114)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", out value);
		}
		if (id == 115)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", out value);
		}
		if (id == 116)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_CRAFT", out value);
		}
		if (id == 117)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_BACK", out value);
		}
		if (id == 118)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_COST", out value);
		}
		if (id == 119)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", out value);
		}
		if (id == 120)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", out value);
		}
		// Shotgun copy of the shared stat keys at 121 to 125.
		if (id == 121)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out value);
		}
		if (id == 122)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out value);
		}
		if (id == 123)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out value);
		}
		if (id == 124)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out value);
		}
		if (id == 125)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out value);
		}
		// Shotgun coatings: titles at 126 and 133, each followed by three NAME/DESC pairs, ending
		// at 139.
		if (id == 126)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", out value);
		}
		if (id == 127)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", out value);
		}
		if (id == 128)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", out value);
		}
		if (id == 129)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", out value);
		}
		if (id == 130)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", out value);
		}
		if (id == 131)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", out value);
		}
		if (id == 132)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", out value);
		}
		if (id == 133)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", out value);
		}
		if (id == 134)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", out value);
		}
		if (id == 135)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", out value);
		}
		if (id == 136)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", out value);
		}
		if (id == 137)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", out value);
		}
		if (id == 138)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", out value);
		}
		if (id == 139)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", out value);
		}
		// Submachine-gun section. The headings and messages at 140 to 147 come in a different
		// order from the other classes: weapon title first, cost last.
		if (id == 140)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_NAME", out value);
		}
		if (id == 141)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_UPGRADES", out value);
		}
		if (id == 142)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_COATING", out value);
		}
		if (id == 143)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", out value);
		}
		if (id == 144)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", out value);
		}
		if (id == 145)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_CRAFT", out value);
		}
		if (id == 146)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_BACK", out value);
		}
		if (id == 147)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_COST", out value);
		}
		// Submachine-gun upgrades run from 148 to 162, with upgrade n starting at 148 + 3(n-1).
		if (id == 148)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_NAME", out value);
		}
		if (id == 149)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_DESC", out value);
		}
		if (id == 150)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_STATS", out value);
		}
		if (id == 151)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_NAME", out value);
		}
		if (id == 152)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_DESC", out value);
		}
		if (id == 153)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_STATS", out value);
		}
		if (id == 154)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_NAME", out value);
		}
		if (id == 155)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_DESC", out value);
		}
		if (id == 156)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_STATS", out value);
		}
		if (id == 157)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_NAME", out value);
		}
		if (id == 158)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_DESC", out value);
		}
		if (id == 159)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_STATS", out value);
		}
		if (id == 160)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_NAME", out value);
		}
		if (id == 161)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_DESC", out value);
		}
		if (id == 162)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_STATS", out value);
		}
		// Submachine-gun copy of the shared stat keys at 163 to 167.
		if (id == 163)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out value);
		}
		if (id == 164)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out value);
		}
		if (id == 165)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out value);
		}
		if (id == 166)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out value);
		}
		if (id == 167)
		{
			this.levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out value);
		}
		// Submachine-gun coatings use lowercase name/text suffixes and a trailing underscore on
		// the title key. Titles are at 168, 175 and 182, each followed by three pairs, ending at
		// 188. The lookup keys must match LoadLevel_ exactly, including case.
		if (id == 168)
		{
			this.levels[0].TryGetValue("UI_COATING_UZI_NAME_", out value);
		}
		if (id == 169)
		{
			this.levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_name", out value);
		}
		if (id == 170)
		{
			this.levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_text", out value);
		}
		if (id == 171)
		{
			this.levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_name", out value);
		}
		if (id == 172)
		{
			this.levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_text", out value);
		}
		if (id == 173)
		{
			this.levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_name", out value);
		}
		if (id == 174)
		{
			this.levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_text", out value);
		}
		if (id == 175)
		{
			this.levels[0].TryGetValue("UI_COATING_MP5_NAME_", out value);
		}
		if (id == 176)
		{
			this.levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_name", out value);
		}
		if (id == 177)
		{
			this.levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_text", out value);
		}
		if (id == 178)
		{
			this.levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_name", out value);
		}
		if (id == 179)
		{
			this.levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_text", out value);
		}
		if (id == 180)
		{
			this.levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_name", out value);
		}
		if (id == 181)
		{
			this.levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_text", out value);
		}
		if (id == 182)
		{
			this.levels[0].TryGetValue("UI_COATING_MP9_NAME_", out value);
		}
		if (id == 183)
		{
			this.levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_name", out value);
		}
		if (id == 184)
		{
			this.levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_text", out value);
		}
		if (id == 185)
		{
			this.levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_name", out value);
		}
		if (id == 186)
		{
			this.levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_text", out value);
		}
		if (id == 187)
		{
			this.levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_name", out value);
		}
		if (id == 188)
		{
			this.levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_text", out value);
		}
		// Any id outside 1 to 188 reaches this line with the empty string.
		base.gameObject.SendMessage("Send_Localize_Workbench_Text", value);
	}

	/// <summary>
	/// Parses GameAsset.text and appends one dictionary per level element to levels. Only direct
	/// children named object are read, keyed by their name attribute with their InnerText as the
	/// value. Names not listed in the switch are skipped, so a new string needs both a case here
	/// and a branch in a lookup. Malformed XML throws XmlException, an object without a name
	/// attribute throws NullReferenceException, and a repeated name within one level throws
	/// ArgumentException. In each failure case the method stops, done keeps its earlier value, and
	/// levels keeps the dictionaries already appended.
	/// </summary>
	public void LoadLevel_()
	{
		XmlDocument xmlDocument = new XmlDocument();
		// Setting XmlResolver to null stops the parser from resolving external resources such as
		// DTDs or external entities.
		xmlDocument.XmlResolver = null;
		// The whole asset text is parsed as one string. An empty or whitespace-only asset has no
		// root element and throws XmlException.
		xmlDocument.LoadXml(this.GameAsset.text);
		// GetElementsByTagName searches the whole document in document order, so nested level
		// elements count too. The first one found becomes levels[0], the only table the lookups
		// read. A file with no level element parses without error and leaves levels unchanged.
		foreach (object levelNode in xmlDocument.GetElementsByTagName("level"))
		{
			// ChildNodes holds only direct children, including whitespace, text and comment nodes.
			// Those have names such as #text, fail the object test and are skipped, and object
			// elements nested deeper are never read.
			XmlNodeList childNodes = ((XmlNode)levelNode).ChildNodes;
			// A fresh dictionary per level keeps keys from different levels apart, so the same
			// name may appear once in each level. After the loop, obj still references the last
			// level's dictionary, the same instance stored in levels.
			this.obj = new Dictionary<string, string>();
			foreach (object childNode in childNodes)
			{
				XmlNode xmlNode = (XmlNode)childNode;
				// The name comparison is exact and case-sensitive, so Object or a prefixed name
				// such as ns:object does not match.
				if (xmlNode.Name == "object")
				{
					// The attribute indexer returns null when name is missing, and reading .Value
					// on it throws, which stops the whole load. The switch on the string is
					// case-sensitive as well.
					switch (xmlNode.Attributes["name"].Value)
					{
					// Each case stores the name it matched as the key, so the effect is the same
					// as adding the attribute value directly, limited to the listed names. A
					// duplicate name within one level makes Add throw instead of overwriting the
					// first value.
					case "DeadScreen":
						// InnerText joins all text beneath the node and drops markup, so child
						// tags inside a string are flattened to their text content.
						this.obj.Add("DeadScreen", xmlNode.InnerText);
						break;
					// Objective keys 1 to 8, read by GetIObjID_NObjectives for ids 1 to 8.
					case "_Objective1_":
						this.obj.Add("_Objective1_", xmlNode.InnerText);
						break;
					case "_Objective2_":
						this.obj.Add("_Objective2_", xmlNode.InnerText);
						break;
					case "_Objective3_":
						this.obj.Add("_Objective3_", xmlNode.InnerText);
						break;
					case "_Objective4_":
						this.obj.Add("_Objective4_", xmlNode.InnerText);
						break;
					case "_Objective5_":
						this.obj.Add("_Objective5_", xmlNode.InnerText);
						break;
					case "_Objective6_":
						this.obj.Add("_Objective6_", xmlNode.InnerText);
						break;
					case "_Objective7_":
						this.obj.Add("_Objective7_", xmlNode.InnerText);
						break;
					case "_Objective8_":
						this.obj.Add("_Objective8_", xmlNode.InnerText);
						break;
					// Recorded-log keys read by GetIObjID_AI. The numbering skips 11 to 20 and 28
					// to 30, which matches the id jumps in that method.
					case "video_log1":
						this.obj.Add("video_log1", xmlNode.InnerText);
						break;
					case "video_log2":
						this.obj.Add("video_log2", xmlNode.InnerText);
						break;
					case "video_log3":
						this.obj.Add("video_log3", xmlNode.InnerText);
						break;
					case "video_log4":
						this.obj.Add("video_log4", xmlNode.InnerText);
						break;
					case "video_log5":
						this.obj.Add("video_log5", xmlNode.InnerText);
						break;
					case "video_log6":
						this.obj.Add("video_log6", xmlNode.InnerText);
						break;
					case "video_log7":
						this.obj.Add("video_log7", xmlNode.InnerText);
						break;
					case "video_log8":
						this.obj.Add("video_log8", xmlNode.InnerText);
						break;
					case "video_log9":
						this.obj.Add("video_log9", xmlNode.InnerText);
						break;
					case "video_log10":
						this.obj.Add("video_log10", xmlNode.InnerText);
						break;
					case "video_log21":
						this.obj.Add("video_log21", xmlNode.InnerText);
						break;
					case "video_log22":
						this.obj.Add("video_log22", xmlNode.InnerText);
						break;
					case "video_log23":
						this.obj.Add("video_log23", xmlNode.InnerText);
						break;
					case "video_log24":
						this.obj.Add("video_log24", xmlNode.InnerText);
						break;
					case "video_log25":
						this.obj.Add("video_log25", xmlNode.InnerText);
						break;
					case "video_log26":
						this.obj.Add("video_log26", xmlNode.InnerText);
						break;
					case "video_log27":
						this.obj.Add("video_log27", xmlNode.InnerText);
						break;
					case "video_log31":
						this.obj.Add("video_log31", xmlNode.InnerText);
						break;
					case "video_log32":
						this.obj.Add("video_log32", xmlNode.InnerText);
						break;
					case "video_log33":
						this.obj.Add("video_log33", xmlNode.InnerText);
						break;
					case "video_log34":
						this.obj.Add("video_log34", xmlNode.InnerText);
						break;
					case "video_log35":
						this.obj.Add("video_log35", xmlNode.InnerText);
						break;
					case "video_log36":
						this.obj.Add("video_log36", xmlNode.InnerText);
						break;
					case "video_log37":
						this.obj.Add("video_log37", xmlNode.InnerText);
						break;
					case "video_log38":
						this.obj.Add("video_log38", xmlNode.InnerText);
						break;
					case "video_log39":
						this.obj.Add("video_log39", xmlNode.InnerText);
						break;
					case "video_log40":
						this.obj.Add("video_log40", xmlNode.InnerText);
						break;
					case "video_log41":
						this.obj.Add("video_log41", xmlNode.InnerText);
						break;
					case "video_log42":
						this.obj.Add("video_log42", xmlNode.InnerText);
						break;
					case "video_log43":
						this.obj.Add("video_log43", xmlNode.InnerText);
						break;
					case "video_log44":
						this.obj.Add("video_log44", xmlNode.InnerText);
						break;
					// Document keys for GetIObjID_DOC ids 1 to 3.
					case "Doc_1":
						this.obj.Add("Doc_1", xmlNode.InnerText);
						break;
					case "Doc_2":
						this.obj.Add("Doc_2", xmlNode.InnerText);
						break;
					case "Doc_3":
						this.obj.Add("Doc_3", xmlNode.InnerText);
						break;
					// Named keys for GetIObjID_AI ids 11 to 16, 38 and 70 to 73.
					case "Nicole1":
						this.obj.Add("Nicole1", xmlNode.InnerText);
						break;
					case "Nicole2":
						this.obj.Add("Nicole2", xmlNode.InnerText);
						break;
					case "Amber1":
						this.obj.Add("Amber1", xmlNode.InnerText);
						break;
					case "Amber2":
						this.obj.Add("Amber2", xmlNode.InnerText);
						break;
					case "Amber3":
						this.obj.Add("Amber3", xmlNode.InnerText);
						break;
					case "Nicole3":
						this.obj.Add("Nicole3", xmlNode.InnerText);
						break;
					case "Evan4":
						this.obj.Add("Evan4", xmlNode.InnerText);
						break;
					case "Nicole_41":
						this.obj.Add("Nicole_41", xmlNode.InnerText);
						break;
					case "Nicole_42":
						this.obj.Add("Nicole_42", xmlNode.InnerText);
						break;
					case "Nicole_43":
						this.obj.Add("Nicole_43", xmlNode.InnerText);
						break;
					case "Nicole_44":
						this.obj.Add("Nicole_44", xmlNode.InnerText);
						break;
					// Player-line keys for GetIObjID_Player. The case order here differs from the
					// id order there, which has no effect because the switch matches by value.
					case "Quinn_108":
						this.obj.Add("Quinn_108", xmlNode.InnerText);
						break;
					case "Quinn_109":
						this.obj.Add("Quinn_109", xmlNode.InnerText);
						break;
					case "Quinn_110":
						this.obj.Add("Quinn_110", xmlNode.InnerText);
						break;
					case "Quinn_111":
						this.obj.Add("Quinn_111", xmlNode.InnerText);
						break;
					case "Quinn_111a":
						this.obj.Add("Quinn_111a", xmlNode.InnerText);
						break;
					case "Quinn_111b":
						this.obj.Add("Quinn_111b", xmlNode.InnerText);
						break;
					case "Quinn_111c":
						this.obj.Add("Quinn_111c", xmlNode.InnerText);
						break;
					case "Quinn_111d":
						this.obj.Add("Quinn_111d", xmlNode.InnerText);
						break;
					case "Quinn_111e":
						this.obj.Add("Quinn_111e", xmlNode.InnerText);
						break;
					case "Quinn_108d":
						this.obj.Add("Quinn_108d", xmlNode.InnerText);
						break;
					case "Quinn_108e":
						this.obj.Add("Quinn_108e", xmlNode.InnerText);
						break;
					case "Quinn_108f":
						this.obj.Add("Quinn_108f", xmlNode.InnerText);
						break;
					case "Quinn_108b":
						this.obj.Add("Quinn_108b", xmlNode.InnerText);
						break;
					case "Quinn_108c":
						this.obj.Add("Quinn_108c", xmlNode.InnerText);
						break;
					case "Quinn_React_24":
						this.obj.Add("Quinn_React_24", xmlNode.InnerText);
						break;
					case "Quinn_React_53":
						this.obj.Add("Quinn_React_53", xmlNode.InnerText);
						break;
					case "Quinn_React_54":
						this.obj.Add("Quinn_React_54", xmlNode.InnerText);
						break;
					case "Quinn_React_31":
						this.obj.Add("Quinn_React_31", xmlNode.InnerText);
						break;
					case "Quinn_React_34":
						this.obj.Add("Quinn_React_34", xmlNode.InnerText);
						break;
					case "Quinn_React_35":
						this.obj.Add("Quinn_React_35", xmlNode.InnerText);
						break;
					case "Quinn_React_40":
						this.obj.Add("Quinn_React_40", xmlNode.InnerText);
						break;
					case "Quinn_React_41":
						this.obj.Add("Quinn_React_41", xmlNode.InnerText);
						break;
					case "Quinn_React_42":
						this.obj.Add("Quinn_React_42", xmlNode.InnerText);
						break;
					case "Quinn_React_36":
						this.obj.Add("Quinn_React_36", xmlNode.InnerText);
						break;
					case "Quinn_React_37":
						this.obj.Add("Quinn_React_37", xmlNode.InnerText);
						break;
					case "Quinn_React_38":
						this.obj.Add("Quinn_React_38", xmlNode.InnerText);
						break;
					case "Quinn_React_39":
						this.obj.Add("Quinn_React_39", xmlNode.InnerText);
						break;
					case "Quinn_React_6":
						this.obj.Add("Quinn_React_6", xmlNode.InnerText);
						break;
					case "Quinn_94":
						this.obj.Add("Quinn_94", xmlNode.InnerText);
						break;
					// Key-object keys for GetIObjPick_Tip ids 1 and 2.
					case "KeyObject1":
						this.obj.Add("KeyObject1", xmlNode.InnerText);
						break;
					case "KeyObject2":
						this.obj.Add("KeyObject2", xmlNode.InnerText);
						break;
					// Interface keys for GetIObjID_HELP_TEXT, which continue through the seventh
					// laptop's entries.
					case "UI_Laptop1_Title":
						this.obj.Add("UI_Laptop1_Title", xmlNode.InnerText);
						break;
					case "UI_Laptop1_button1":
						this.obj.Add("UI_Laptop1_button1", xmlNode.InnerText);
						break;
					case "UI_Laptop1_button2":
						this.obj.Add("UI_Laptop1_button2", xmlNode.InnerText);
						break;
					case "UI_Laptop1_button3":
						this.obj.Add("UI_Laptop1_button3", xmlNode.InnerText);
						break;
					// Keys sent to the password panels through HELP_TEXT ids 12 to 14.
					case "UI_PASSWORD":
						this.obj.Add("UI_PASSWORD", xmlNode.InnerText);
						break;
					case "UI_CODE_OK":
						this.obj.Add("UI_CODE_OK", xmlNode.InnerText);
						break;
					case "UI_CODE_BAD":
						this.obj.Add("UI_CODE_BAD", xmlNode.InnerText);
						break;
					// Card keys, reachable through HELP_TEXT ids 24 to 26 and 100 to 102.
					case "UI_ID_CARD":
						this.obj.Add("UI_ID_CARD", xmlNode.InnerText);
						break;
					case "UI_CARD":
						this.obj.Add("UI_CARD", xmlNode.InnerText);
						break;
					case "UI_CARD_TXT":
						this.obj.Add("UI_CARD_TXT", xmlNode.InnerText);
						break;
					// Battery and vial keys for HELP_TEXT ids 300 to 302 and 600 to 602.
					case "UI_BATTERY_NAME":
						this.obj.Add("UI_BATTERY_NAME", xmlNode.InnerText);
						break;
					case "UI_BATTERY_NAME2":
						this.obj.Add("UI_BATTERY_NAME2", xmlNode.InnerText);
						break;
					case "UI_BATTERY_DESCRIPTION":
						this.obj.Add("UI_BATTERY_DESCRIPTION", xmlNode.InnerText);
						break;
					case "UI_VIAL_NAME":
						this.obj.Add("UI_VIAL_NAME", xmlNode.InnerText);
						break;
					case "UI_VIAL_NAME2":
						this.obj.Add("UI_VIAL_NAME2", xmlNode.InnerText);
						break;
					case "UI_VIAL_DESCRIPTION":
						this.obj.Add("UI_VIAL_DESCRIPTION", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Title":
						this.obj.Add("UI_Laptop2_Title", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log1_Header":
						this.obj.Add("UI_Laptop2_Log1_Header", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log1_Body":
						this.obj.Add("UI_Laptop2_Log1_Body", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log2_Header":
						this.obj.Add("UI_Laptop2_Log2_Header", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log2_Body":
						this.obj.Add("UI_Laptop2_Log2_Body", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log3_Header":
						this.obj.Add("UI_Laptop2_Log3_Header", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log3_Body":
						this.obj.Add("UI_Laptop2_Log3_Body", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log4_Header":
						this.obj.Add("UI_Laptop2_Log4_Header", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Log4_Body":
						this.obj.Add("UI_Laptop2_Log4_Body", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Button1_txt":
						this.obj.Add("UI_Laptop2_Button1_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Button2_txt":
						this.obj.Add("UI_Laptop2_Button2_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Button3_txt":
						this.obj.Add("UI_Laptop2_Button3_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop2_Button4_txt":
						this.obj.Add("UI_Laptop2_Button4_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop3_Title":
						this.obj.Add("UI_Laptop3_Title", xmlNode.InnerText);
						break;
					case "UI_Laptop3_button1":
						this.obj.Add("UI_Laptop3_button1", xmlNode.InnerText);
						break;
					case "UI_Laptop3_button2":
						this.obj.Add("UI_Laptop3_button2", xmlNode.InnerText);
						break;
					case "UI_Laptop3_button3":
						this.obj.Add("UI_Laptop3_button3", xmlNode.InnerText);
						break;
					case "UI_MaintenanceCode":
						this.obj.Add("UI_MaintenanceCode", xmlNode.InnerText);
						break;
					case "UI_DontTrust":
						this.obj.Add("UI_DontTrust", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Title":
						this.obj.Add("UI_Laptop4_Title", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Log1_Header":
						this.obj.Add("UI_Laptop4_Log1_Header", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Log1_Body":
						this.obj.Add("UI_Laptop4_Log1_Body", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Log2_Header":
						this.obj.Add("UI_Laptop4_Log2_Header", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Log2_Body":
						this.obj.Add("UI_Laptop4_Log2_Body", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Log3_Header":
						this.obj.Add("UI_Laptop4_Log3_Header", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Log3_Body":
						this.obj.Add("UI_Laptop4_Log3_Body", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Button1_txt":
						this.obj.Add("UI_Laptop4_Button1_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Button2_txt":
						this.obj.Add("UI_Laptop4_Button2_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop4_Button3_txt":
						this.obj.Add("UI_Laptop4_Button3_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop5_Title":
						this.obj.Add("UI_Laptop5_Title", xmlNode.InnerText);
						break;
					case "UI_Text_WEST_SECTION":
						this.obj.Add("UI_Text_WEST_SECTION", xmlNode.InnerText);
						break;
					case "UI_Text_WEST_UNLOCKED":
						this.obj.Add("UI_Text_WEST_UNLOCKED", xmlNode.InnerText);
						break;
					case "UI_Text_WEST_unrestricted":
						this.obj.Add("UI_Text_WEST_unrestricted", xmlNode.InnerText);
						break;
					case "UI_Text_EAST_SECTION":
						this.obj.Add("UI_Text_EAST_SECTION", xmlNode.InnerText);
						break;
					case "UI_Text_EAST_LOCKED":
						this.obj.Add("UI_Text_EAST_LOCKED", xmlNode.InnerText);
						break;
					case "UI_Text_EAST_restricted":
						this.obj.Add("UI_Text_EAST_restricted", xmlNode.InnerText);
						break;
					case "UI_Text_EAST_Button_LOCKED":
						this.obj.Add("UI_Text_EAST_Button_LOCKED", xmlNode.InnerText);
						break;
					case "UI_Hidden_Text_EAST_SECTION":
						this.obj.Add("UI_Hidden_Text_EAST_SECTION", xmlNode.InnerText);
						break;
					case "UI_Hidden_Text_EAST_LOCKED":
						this.obj.Add("UI_Hidden_Text_EAST_LOCKED", xmlNode.InnerText);
						break;
					case "UI_Hidden_Text_EAST_restricted":
						this.obj.Add("UI_Hidden_Text_EAST_restricted", xmlNode.InnerText);
						break;
					case "UI_Hidden_Text_EAST_LOCKED_Hidden":
						this.obj.Add("UI_Hidden_Text_EAST_LOCKED_Hidden", xmlNode.InnerText);
						break;
					case "UI_Laptop5_Button_General":
						this.obj.Add("UI_Laptop5_Button_General", xmlNode.InnerText);
						break;
					case "UI_Laptop6_Title":
						this.obj.Add("UI_Laptop6_Title", xmlNode.InnerText);
						break;
					case "UI_Laptop6_button1":
						this.obj.Add("UI_Laptop6_button1", xmlNode.InnerText);
						break;
					case "UI_Laptop6_button2":
						this.obj.Add("UI_Laptop6_button2", xmlNode.InnerText);
						break;
					case "UI_Laptop6_button3":
						this.obj.Add("UI_Laptop6_button3", xmlNode.InnerText);
						break;
					// Seventh-laptop keys for HELP_TEXT ids 110 to 136, stored in the same order
					// as the ids read them.
					case "UI_Laptop7_EngineON":
						this.obj.Add("UI_Laptop7_EngineON", xmlNode.InnerText);
						break;
					case "UI_Laptop7_AutoDocking":
						this.obj.Add("UI_Laptop7_AutoDocking", xmlNode.InnerText);
						break;
					case "UI_Laptop7_ExitDock":
						this.obj.Add("UI_Laptop7_ExitDock", xmlNode.InnerText);
						break;
					case "UI_Laptop7_OnRoute":
						this.obj.Add("UI_Laptop7_OnRoute", xmlNode.InnerText);
						break;
					case "UI_Laptop7_ButtonMivazo_txt":
						this.obj.Add("UI_Laptop7_ButtonMivazo_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_ButtonIvanov_txt":
						this.obj.Add("UI_Laptop7_ButtonIvanov_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_ButtonVelledex_txt":
						this.obj.Add("UI_Laptop7_ButtonVelledex_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_ButtonBravedex_txt":
						this.obj.Add("UI_Laptop7_ButtonBravedex_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_ButtonCysatro_txt":
						this.obj.Add("UI_Laptop7_ButtonCysatro_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_UI_Subtitle_subname_txt":
						this.obj.Add("UI_Laptop7_UI_Subtitle_subname_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_TitleMivazo_txt":
						this.obj.Add("UI_Laptop7_TitleMivazo_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_TitleIvanov_txt":
						this.obj.Add("UI_Laptop7_TitleIvanov_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_TitleVelledex_txt":
						this.obj.Add("UI_Laptop7_TitleVelledex_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_TitleBravedex_txt":
						this.obj.Add("UI_Laptop7_TitleBravedex_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_TitleCysatro_txt":
						this.obj.Add("UI_Laptop7_TitleCysatro_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_L1_txt":
						this.obj.Add("UI_Laptop7_L1_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_L2_txt":
						this.obj.Add("UI_Laptop7_L2_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_L3_txt":
						this.obj.Add("UI_Laptop7_L3_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_R1_txt":
						this.obj.Add("UI_Laptop7_R1_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_R2_txt":
						this.obj.Add("UI_Laptop7_R2_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_R3_txt":
						this.obj.Add("UI_Laptop7_R3_txt", xmlNode.InnerText);
						break;
					case "UI_Laptop7_UI_RECORD_LOG":
						this.obj.Add("UI_Laptop7_UI_RECORD_LOG", xmlNode.InnerText);
						break;
					case "UI_Laptop7_UI_TEXT1":
						this.obj.Add("UI_Laptop7_UI_TEXT1", xmlNode.InnerText);
						break;
					case "UI_Laptop7_UI_SIGNATURE1":
						this.obj.Add("UI_Laptop7_UI_SIGNATURE1", xmlNode.InnerText);
						break;
					case "UI_Laptop7_UI_TEXT2":
						this.obj.Add("UI_Laptop7_UI_TEXT2", xmlNode.InnerText);
						break;
					case "UI_Laptop7_UI_SIGNATURE2":
						this.obj.Add("UI_Laptop7_UI_SIGNATURE2", xmlNode.InnerText);
						break;
					case "UI_Laptop7_UI_DESTINATION":
						this.obj.Add("UI_Laptop7_UI_DESTINATION", xmlNode.InnerText);
						break;
					// Audiolog keys for GetIObjID_AI ids 40 to 65, in four groups.
					case "Audiolog_1_1":
						this.obj.Add("Audiolog_1_1", xmlNode.InnerText);
						break;
					case "Audiolog_1_2":
						this.obj.Add("Audiolog_1_2", xmlNode.InnerText);
						break;
					case "Audiolog_1_3":
						this.obj.Add("Audiolog_1_3", xmlNode.InnerText);
						break;
					case "Audiolog_1_4":
						this.obj.Add("Audiolog_1_4", xmlNode.InnerText);
						break;
					case "Audiolog_1_5":
						this.obj.Add("Audiolog_1_5", xmlNode.InnerText);
						break;
					case "Audiolog_1_6":
						this.obj.Add("Audiolog_1_6", xmlNode.InnerText);
						break;
					case "Audiolog_2_1":
						this.obj.Add("Audiolog_2_1", xmlNode.InnerText);
						break;
					case "Audiolog_2_2":
						this.obj.Add("Audiolog_2_2", xmlNode.InnerText);
						break;
					case "Audiolog_2_3":
						this.obj.Add("Audiolog_2_3", xmlNode.InnerText);
						break;
					case "Audiolog_2_4":
						this.obj.Add("Audiolog_2_4", xmlNode.InnerText);
						break;
					case "Audiolog_2_5":
						this.obj.Add("Audiolog_2_5", xmlNode.InnerText);
						break;
					case "Audiolog_2_6":
						this.obj.Add("Audiolog_2_6", xmlNode.InnerText);
						break;
					case "Audiolog_2_7":
						this.obj.Add("Audiolog_2_7", xmlNode.InnerText);
						break;
					case "Audiolog_3_1":
						this.obj.Add("Audiolog_3_1", xmlNode.InnerText);
						break;
					case "Audiolog_3_2":
						this.obj.Add("Audiolog_3_2", xmlNode.InnerText);
						break;
					case "Audiolog_3_3":
						this.obj.Add("Audiolog_3_3", xmlNode.InnerText);
						break;
					case "Audiolog_3_4":
						this.obj.Add("Audiolog_3_4", xmlNode.InnerText);
						break;
					case "Audiolog_3_5":
						this.obj.Add("Audiolog_3_5", xmlNode.InnerText);
						break;
					case "Audiolog_3_6":
						this.obj.Add("Audiolog_3_6", xmlNode.InnerText);
						break;
					case "Audiolog_4_1":
						this.obj.Add("Audiolog_4_1", xmlNode.InnerText);
						break;
					case "Audiolog_4_2":
						this.obj.Add("Audiolog_4_2", xmlNode.InnerText);
						break;
					case "Audiolog_4_3":
						this.obj.Add("Audiolog_4_3", xmlNode.InnerText);
						break;
					case "Audiolog_4_4":
						this.obj.Add("Audiolog_4_4", xmlNode.InnerText);
						break;
					case "Audiolog_4_5":
						this.obj.Add("Audiolog_4_5", xmlNode.InnerText);
						break;
					case "Audiolog_4_6":
						this.obj.Add("Audiolog_4_6", xmlNode.InnerText);
						break;
					case "Audiolog_4_7":
						this.obj.Add("Audiolog_4_7", xmlNode.InnerText);
						break;
					// Single keys read by HELP_TEXT id 140 and by GetIObjID_INFO ids 1 and 2.
					case "UI_SAFE_CODE":
						this.obj.Add("UI_SAFE_CODE", xmlNode.InnerText);
						break;
					case "Locked":
						this.obj.Add("Locked", xmlNode.InnerText);
						break;
					case "Lift_Power":
						this.obj.Add("Lift_Power", xmlNode.InnerText);
						break;
					// Objective keys used by GetIObjID_Objectives and GetIObjID_Sub_Objectives.
					case "new_objective":
						this.obj.Add("new_objective", xmlNode.InnerText);
						break;
					case "objective":
						this.obj.Add("objective", xmlNode.InnerText);
						break;
					case "objective1":
						this.obj.Add("objective1", xmlNode.InnerText);
						break;
					case "objective2":
						this.obj.Add("objective2", xmlNode.InnerText);
						break;
					case "objective3":
						this.obj.Add("objective3", xmlNode.InnerText);
						break;
					// Inventory keys for GetIObjID_INVENTORY ids 1 to 37, 50 and 51.
					case "UI_WEAPONS":
						this.obj.Add("UI_WEAPONS", xmlNode.InnerText);
						break;
					case "UI_AMMO":
						this.obj.Add("UI_AMMO", xmlNode.InnerText);
						break;
					case "UI_OTHERS":
						this.obj.Add("UI_OTHERS", xmlNode.InnerText);
						break;
					case "UI_ACCURACY":
						this.obj.Add("UI_ACCURACY", xmlNode.InnerText);
						break;
					case "UI_DAMAGE":
						this.obj.Add("UI_DAMAGE", xmlNode.InnerText);
						break;
					case "UI_RECOIL":
						this.obj.Add("UI_RECOIL", xmlNode.InnerText);
						break;
					case "UI_RATE_FIRE":
						this.obj.Add("UI_RATE_FIRE", xmlNode.InnerText);
						break;
					case "UI_RELOAD_SPEED":
						this.obj.Add("UI_RELOAD_SPEED", xmlNode.InnerText);
						break;
					case "UI_SHELLS":
						this.obj.Add("UI_SHELLS", xmlNode.InnerText);
						break;
					case "UI_WEAPON_PARTS":
						this.obj.Add("UI_WEAPON_PARTS", xmlNode.InnerText);
						break;
					case "UI_COATING_SKILLS":
						this.obj.Add("UI_COATING_SKILLS", xmlNode.InnerText);
						break;
					case "UI_FN_CROWBAR_NAME":
						this.obj.Add("UI_FN_CROWBAR_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_CROWBAR":
						this.obj.Add("UI_FN_CROWBAR", xmlNode.InnerText);
						break;
					case "UI_FN_BERETTA_NAME":
						this.obj.Add("UI_FN_BERETTA_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_BERETTA":
						this.obj.Add("UI_FN_BERETTA", xmlNode.InnerText);
						break;
					case "UI_FN_GLOCK_NAME":
						this.obj.Add("UI_FN_GLOCK_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_GLOCK":
						this.obj.Add("UI_FN_GLOCK", xmlNode.InnerText);
						break;
					case "UI_FN_MOSS500_NAME":
						this.obj.Add("UI_FN_MOSS500_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_MOSS500":
						this.obj.Add("UI_FN_MOSS500", xmlNode.InnerText);
						break;
					case "UI_FN_DOUBLE_SHOTGUN_NAME":
						this.obj.Add("UI_FN_DOUBLE_SHOTGUN_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_DOUBLE_SHOTGUN":
						this.obj.Add("UI_FN_DOUBLE_SHOTGUN", xmlNode.InnerText);
						break;
					case "UI_FN_MP5_NAME":
						this.obj.Add("UI_FN_MP5_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_MP5":
						this.obj.Add("UI_FN_MP5", xmlNode.InnerText);
						break;
					case "UI_FN_MP9_NAME":
						this.obj.Add("UI_FN_MP9_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_MP9":
						this.obj.Add("UI_FN_MP9", xmlNode.InnerText);
						break;
					case "UI_FN_UZI_NAME":
						this.obj.Add("UI_FN_UZI_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_UZI":
						this.obj.Add("UI_FN_UZI", xmlNode.InnerText);
						break;
					case "UI_FN_SCAR_NAME":
						this.obj.Add("UI_FN_SCAR_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_SCAR":
						this.obj.Add("UI_FN_SCAR", xmlNode.InnerText);
						break;
					case "UI_FN_Ak12_NAME":
						this.obj.Add("UI_FN_Ak12_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_Ak12":
						this.obj.Add("UI_FN_Ak12", xmlNode.InnerText);
						break;
					case "UI_FN_HK416_NAME":
						this.obj.Add("UI_FN_HK416_NAME", xmlNode.InnerText);
						break;
					case "UI_FN_HK416":
						this.obj.Add("UI_FN_HK416", xmlNode.InnerText);
						break;
					case "UI_DETAIL1_NAME":
						this.obj.Add("UI_DETAIL1_NAME", xmlNode.InnerText);
						break;
					case "UI_DETAIL1_DESCRIPTION":
						this.obj.Add("UI_DETAIL1_DESCRIPTION", xmlNode.InnerText);
						break;
					case "UI_DETAIL2_NAME":
						this.obj.Add("UI_DETAIL2_NAME", xmlNode.InnerText);
						break;
					case "UI_DETAIL2_DESCRIPTION":
						this.obj.Add("UI_DETAIL2_DESCRIPTION", xmlNode.InnerText);
						break;
					case "UI_GRENADE_NAME":
						this.obj.Add("UI_GRENADE_NAME", xmlNode.InnerText);
						break;
					case "UI_SYRINGE_NAME":
						this.obj.Add("UI_SYRINGE_NAME", xmlNode.InnerText);
						break;
					// Workbench keys from here to the end of the switch. The five shared stat keys
					// are stored once but read through four different id ranges.
					case "UI_WORKBENCH_ACCURACY":
						this.obj.Add("UI_WORKBENCH_ACCURACY", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_DAMAGE":
						this.obj.Add("UI_WORKBENCH_DAMAGE", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_RECOIL":
						this.obj.Add("UI_WORKBENCH_RECOIL", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_RATEFIRE":
						this.obj.Add("UI_WORKBENCH_RATEFIRE", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_RELOAD":
						this.obj.Add("UI_WORKBENCH_RELOAD", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_WEAPON_NAME":
						this.obj.Add("UI_WORKBENCH_WEAPON_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_WEAPON_UPGRADES":
						this.obj.Add("UI_WORKBENCH_WEAPON_UPGRADES", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_WEAPON_COATINGS":
						this.obj.Add("UI_WORKBENCH_WEAPON_COATINGS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS":
						this.obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS":
						this.obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_CRAFT":
						this.obj.Add("UI_WORKBENCH_ASSAULT_CRAFT", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_BACK":
						this.obj.Add("UI_WORKBENCH_ASSAULT_BACK", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_COST":
						this.obj.Add("UI_WORKBENCH_ASSAULT_COST", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_GENERAL_WP":
						this.obj.Add("UI_WORKBENCH_GENERAL_WP", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_GENERAL_CK":
						this.obj.Add("UI_WORKBENCH_GENERAL_CK", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SCAR_NAME":
						this.obj.Add("UI_WORKBENCH_SCAR_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_AK12_NAME":
						this.obj.Add("UI_WORKBENCH_AK12_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_HK416_NAME":
						this.obj.Add("UI_WORKBENCH_HK416_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416":
						this.obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_GENERAL_NAME":
						this.obj.Add("UI_WORKBENCH_PISTOLS_GENERAL_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS":
						this.obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS":
						this.obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS":
						this.obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_CRAFT":
						this.obj.Add("UI_WORKBENCH_PISTOLS_CRAFT", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_BACK":
						this.obj.Add("UI_WORKBENCH_PISTOLS_BACK", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_COST":
						this.obj.Add("UI_WORKBENCH_PISTOLS_COST", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES":
						this.obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_WEAPON_COATING":
						this.obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_COATING", xmlNode.InnerText);
						break;
					// Pistol coating keys use a different prefix pattern from the other workbench
					// keys. The lookup must use exactly the same spelling.
					case "UI_PISTOL_PAINTING_GLOCK_NAME":
						this.obj.Add("UI_PISTOL_PAINTING_GLOCK_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME":
						this.obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC":
						this.obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME":
						this.obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC":
						this.obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME":
						this.obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC":
						this.obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_PISTOL_PAINTING_BERETTA_NAME":
						this.obj.Add("UI_PISTOL_PAINTING_BERETTA_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME":
						this.obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC":
						this.obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME":
						this.obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC":
						this.obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME":
						this.obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", xmlNode.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC":
						this.obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_GENERAL_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_CRAFT":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_CRAFT", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_BACK":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_BACK", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_COST":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_COST", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_WEAPON_COATING":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC":
						this.obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_WEAPON_NAME":
						this.obj.Add("UI_WORKBENCH_SMG_WEAPON_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_WEAPON_UPGRADES":
						this.obj.Add("UI_WORKBENCH_SMG_WEAPON_UPGRADES", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_WEAPON_COATING":
						this.obj.Add("UI_WORKBENCH_SMG_WEAPON_COATING", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS":
						this.obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS":
						this.obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_CRAFT":
						this.obj.Add("UI_WORKBENCH_SMG_CRAFT", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_BACK":
						this.obj.Add("UI_WORKBENCH_SMG_BACK", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_COST":
						this.obj.Add("UI_WORKBENCH_SMG_COST", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE1_NAME":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE1_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE1_DESC":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE1_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE1_STATS":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE1_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE2_NAME":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE2_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE2_DESC":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE2_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE2_STATS":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE2_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE3_NAME":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE3_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE3_DESC":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE3_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE3_STATS":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE3_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE4_NAME":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE4_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE4_DESC":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE4_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE4_STATS":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE4_STATS", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE5_NAME":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE5_NAME", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE5_DESC":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE5_DESC", xmlNode.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE5_STATS":
						this.obj.Add("UI_WORKBENCH_SMG_UPGRADE5_STATS", xmlNode.InnerText);
						break;
					// Keys with lowercase suffixes and a trailing underscore on the titles. Case
					// matters both in this switch and in the dictionary lookup.
					case "UI_COATING_UZI_NAME_":
						this.obj.Add("UI_COATING_UZI_NAME_", xmlNode.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE1_name":
						this.obj.Add("UI_COATING_UZI_UPGRADE1_name", xmlNode.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE1_text":
						this.obj.Add("UI_COATING_UZI_UPGRADE1_text", xmlNode.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE2_name":
						this.obj.Add("UI_COATING_UZI_UPGRADE2_name", xmlNode.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE2_text":
						this.obj.Add("UI_COATING_UZI_UPGRADE2_text", xmlNode.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE3_name":
						this.obj.Add("UI_COATING_UZI_UPGRADE3_name", xmlNode.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE3_text":
						this.obj.Add("UI_COATING_UZI_UPGRADE3_text", xmlNode.InnerText);
						break;
					case "UI_COATING_MP5_NAME_":
						this.obj.Add("UI_COATING_MP5_NAME_", xmlNode.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE1_name":
						this.obj.Add("UI_COATING_MP5_UPGRADE1_name", xmlNode.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE1_text":
						this.obj.Add("UI_COATING_MP5_UPGRADE1_text", xmlNode.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE2_name":
						this.obj.Add("UI_COATING_MP5_UPGRADE2_name", xmlNode.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE2_text":
						this.obj.Add("UI_COATING_MP5_UPGRADE2_text", xmlNode.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE3_name":
						this.obj.Add("UI_COATING_MP5_UPGRADE3_name", xmlNode.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE3_text":
						this.obj.Add("UI_COATING_MP5_UPGRADE3_text", xmlNode.InnerText);
						break;
					case "UI_COATING_MP9_NAME_":
						this.obj.Add("UI_COATING_MP9_NAME_", xmlNode.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE1_name":
						this.obj.Add("UI_COATING_MP9_UPGRADE1_name", xmlNode.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE1_text":
						this.obj.Add("UI_COATING_MP9_UPGRADE1_text", xmlNode.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE2_name":
						this.obj.Add("UI_COATING_MP9_UPGRADE2_name", xmlNode.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE2_text":
						this.obj.Add("UI_COATING_MP9_UPGRADE2_text", xmlNode.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE3_name":
						this.obj.Add("UI_COATING_MP9_UPGRADE3_name", xmlNode.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE3_text":
						this.obj.Add("UI_COATING_MP9_UPGRADE3_text", xmlNode.InnerText);
						break;
					}
				}
			}
			// Added after the child loop, so a level that throws partway through is never added,
			// while earlier levels stay in the list.
			this.levels.Add(this.obj);
		}
		// Set only when every level parsed without an exception. Nothing in this class resets it.
		this.done = true;
	}

	/// <summary>
	/// Parsed tables in document order, one per level element. Lookups read only index 0, and both
	/// LoadLevel_ and setXmlFile append, so the entry at index 0 changes only after ResetXml clears
	/// the list.
	/// </summary>
	private List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();

	/// <summary>
	/// XML source read by LoadLevel_. It must be assigned in the inspector or through setXmlFile
	/// before any load.
	/// </summary>
	public TextAsset GameAsset;

	/// <summary>
	/// Receives most of the text messages: AI, player, tip, document, general, objective and _fp
	/// texts. If it is unassigned, any send to it throws.
	/// </summary>
	public GameObject UIShow_Text;

	/// <summary>
	/// Gets HELP_TEXT ids 24 to 26 only.
	/// </summary>
	public GameObject ID_Card1;

	/// <summary>
	/// Gets HELP_TEXT ids 24 to 26 and 100 to 102.
	/// </summary>
	public GameObject ID_Card2;

	/// <summary>
	/// First of three password panels. HELP_TEXT ids 12 to 14 reach each panel only while it is
	/// active.
	/// </summary>
	public GameObject PassWordUI;

	public GameObject PassWordUI2;

	public GameObject PassWordUI3;

	/// <summary>
	/// Receiver for GetIObjID_NObjectives only.
	/// </summary>
	public GameObject Objectives;

	/// <summary>
	/// Receiver for GetIObjID_DEAD only.
	/// </summary>
	public GameObject _DeadS;

	private string aString;

	/// <summary>
	/// True once LoadLevel_ has finished a full parse.
	/// </summary>
	private bool done;

	/// <summary>
	/// Guards Reload_xml so the asset is parsed at most once through it. Only Reload_xml sets it,
	/// and nothing in this class clears it.
	/// </summary>
	private bool loaded;

	private float timerX;

	/// <summary>
	/// Dictionary being filled by LoadLevel_. It is also stored in levels, so after a load it
	/// refers to the last level's table, and any change made through it shows up there.
	/// </summary>
	private Dictionary<string, string> obj;
}

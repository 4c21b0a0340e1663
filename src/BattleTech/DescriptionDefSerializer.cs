/*
 * Holds a save-game copy of a DescriptionDef. The public constructor copies its ten values into
 * private fields marked for SaveGame serialization, and GetDescriptionDef builds a new
 * DescriptionDef from those fields. A private parameterless constructor also exists and leaves
 * every field at its default.
 */
using BattleTech.Serialization;

namespace BattleTech;

[SerializableContract("DescriptionDefSerializer")]
public class DescriptionDefSerializer
{
	[SerializableMember(SerializationTarget.SaveGame)]
	private string id;

	[SerializableMember(SerializationTarget.SaveGame)]
	private string name;

	[SerializableMember(SerializationTarget.SaveGame)]
	private string details;

	[SerializableMember(SerializationTarget.SaveGame)]
	private string icon;

	[SerializableMember(SerializationTarget.SaveGame)]
	private int cost;

	[SerializableMember(SerializationTarget.SaveGame)]
	private float rarity;

	[SerializableMember(SerializationTarget.SaveGame)]
	private bool purchasable;

	[SerializableMember(SerializationTarget.SaveGame)]
	private string manufacturer;

	[SerializableMember(SerializationTarget.SaveGame)]
	private string model;

	[SerializableMember(SerializationTarget.SaveGame)]
	private string uiName;

	public DescriptionDefSerializer(DescriptionDef def)
	{
		id = def.Id;
		name = def.Name;
		details = def.Details;
		icon = def.Icon;
		cost = def.Cost;
		rarity = def.Rarity;
		purchasable = def.Purchasable;
		manufacturer = def.Manufacturer;
		model = def.Model;
		uiName = def.UIName;
	}

	private DescriptionDefSerializer()
	{
	}

	/// <summary>
	/// Returns a new DescriptionDef on each call. The values are passed by position, so this order
	/// must match the DescriptionDef constructor's parameters.
	/// </summary>
	public DescriptionDef GetDescriptionDef()
	{
		return new DescriptionDef(id, name, details, icon, cost, rarity, purchasable, manufacturer, model, uiName);
	}
}

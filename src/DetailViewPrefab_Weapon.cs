/*
 * Fills a weapon detail panel from a WeaponDef: SetData writes the definition's type, description
 * fields, size, cost, damage, heat, instability and range values as text into label fields
 * assigned in the inspector. Like every DetailViewPrefab, it reports through its return value
 * whether data was shown.
 */
using BattleTech;
using BattleTech.UI.Tooltips;
using TMPro;
using UnityEngine;

/// <summary>
/// This is an example DetailViewPrefab. This script will fit any prefab into the 
/// DetailView system as long as it extends DetailViewPrefab. 
/// </summary>
public class DetailViewPrefab_Weapon : DetailViewPrefab
{
    [SerializeField]
    private TextMeshProUGUI type;
    [SerializeField]
    private TextMeshProUGUI manufacturer;
    [SerializeField]
    private TextMeshProUGUI weaponName;
    [SerializeField]
    private TextMeshProUGUI model;
    [SerializeField]
    private TextMeshProUGUI tonnage;
    [SerializeField]
    private TextMeshProUGUI slots;
    [SerializeField]
    private TextMeshProUGUI value;
    [SerializeField]
    private TextMeshProUGUI damage;
    [SerializeField]
    private TextMeshProUGUI heatDamage;
    [SerializeField]
    private TextMeshProUGUI stability;
    [SerializeField]
    private TextMeshProUGUI heat;
    [SerializeField]
    private TextMeshProUGUI rangeMin;
    [SerializeField]
    private TextMeshProUGUI rangeMax;
    [SerializeField]
    private TextMeshProUGUI rangeOptimal;
    [SerializeField]
    private TextMeshProUGUI bonus;
    [SerializeField]
    private TextMeshProUGUI accuracy;
    [SerializeField]
    private TextMeshProUGUI criticalHitChance;
    [SerializeField]
    private TextMeshProUGUI recoil;
    [SerializeField]
    private TextMeshProUGUI shotsWhenFired;
    [SerializeField]
    private TextMeshProUGUI ammoPerTon;
    [SerializeField]
    private TextMeshProUGUI body;

    /// <summary>
    /// Null returns false without touching the labels; non-null data that is not a WeaponDef throws
    /// on the cast. Every label written here must be assigned, or the write to it throws.
    /// </summary>
    public override bool SetData(object data)
    {
        if (data == null)
            return false;

        WeaponDef weaponDef = (WeaponDef)data;

        // Numeric and enum values go through ToString, so they show with default formatting; a
        // tonnage of 5, for example, shows as "5".
        this.type.text = weaponDef.Type.ToString();
        this.manufacturer.text = weaponDef.Description.Manufacturer;
        this.weaponName.text = weaponDef.Description.Name;
        this.model.text = weaponDef.Description.Model;
        this.tonnage.text = weaponDef.Tonnage.ToString();
        this.slots.text = weaponDef.InventorySize.ToString();
        this.value.text = weaponDef.Description.Cost.ToString();

        this.damage.text = weaponDef.Damage.ToString();
        this.heatDamage.text = weaponDef.HeatDamage.ToString();
        // The stability label shows the Instability value and the heat label shows HeatGenerated.
        this.stability.text = weaponDef.Instability.ToString();
        this.heat.text = weaponDef.HeatGenerated.ToString();

        this.rangeMin.text = weaponDef.MinRange.ToString();
        this.rangeMax.text = weaponDef.MaxRange.ToString();
        // The optimal-range label is filled from MediumRange.
        this.rangeOptimal.text = weaponDef.MediumRange.ToString();

        this.bonus.text = string.Format("Lol I've no idea what this is");
        this.body.text = weaponDef.Description.Details;
        return true;
    }
}

using UnityEngine;

/// <summary>
/// The script of the mega mode ships (prefabs Prefabs/2D/MegaModeShips/megaMode{Small,Mega,Cylo}Ship).
/// The ship takes the hit points megaModeShipSpawn set for its wave, loses them to the players'
/// weapons as the enemy colliders do, and at zero leaves the wave: megaModeShipSpawn waits for
/// megaModeCount.megaModeShipCountActive to fall to 0 before it starts the next wave.
/// </summary>
public class megaModeShip : MonoBehaviour {

	public long mmShipHP;

	void Start () {
		//takes the wave's hit points and adds them to the HUD's live count
		mmShipHP = megaModeCount.megaModeEnemyShipHP;
		megaModeEnemyHPCount.mmEHPLiveCount += mmShipHP;
	}

	//Collision of the players' weapons & ship collider
	void OnTriggerEnter(Collider other)
	{
		if (other.transform.parent != null && other.tag != "enemy")
		{
			string weapon = other.transform.parent.gameObject.tag;

			//the players' basic lasers are green; the lasers (not the short range ones) end on the hit
			if (weapon == "basic" && other.transform.parent.gameObject.name.Contains("Green"))
			{
				if (!other.transform.parent.gameObject.name.Contains("ShortRange"))
				{
					Destroy(other.transform.parent.gameObject);
				}
				StruckByWeapon(1);
			}

			if (weapon == "acute") {StruckByWeapon(3);}
			if (weapon == "shard") {Destroy(other.gameObject); StruckByWeapon(4);}
			if (weapon == "flames") {StruckByWeapon(4);}
			if (weapon == "gamma") {StruckByWeapon(1000);}
			if (weapon == "blackHole") {StruckByWeapon(mmShipHP);}
			if (weapon == "xenonOne") {Destroy(other.gameObject); StruckByWeapon(2);}
			if (weapon == "xenonTwo") {Destroy(other.gameObject); StruckByWeapon(1);}
			if (weapon == "homing") {Destroy(other.gameObject); StruckByWeapon(3);}
			if (weapon == "hydroOne") {Destroy(other.gameObject); StruckByWeapon(1);}
			if (weapon == "hydroBlob") {Destroy(other.gameObject); StruckByWeapon(1);}
			if (weapon == "homingFiv") {StruckByWeapon(70);}
			if (weapon == "hyperGlow") {StruckByWeapon(30);}
			if (weapon == "kamikGlow") {StruckByWeapon(75);}
			if (weapon == "bursts") {StruckByWeapon(4);}
		}
	}

	void StruckByWeapon(long damage)
	{
		if (mmShipHP > 0)
		{
			//no more is lost than the ship has left
			if (damage > mmShipHP)
			{
				damage = mmShipHP;
			}
			mmShipHP -= damage;
			megaModeEnemyHPCount.mmEHPLiveCount -= damage;

			if (mmShipHP <= 0)
			{
				RuleofDeath();
			}
		}
	}

	void RuleofDeath()
	{
		//one ship less in the wave and on the HUD
		megaModeCount.megaModeShipCountActive--;
		megaModeEnemyShipCount.mmESCLiveCount--;

		Destroy(gameObject);
	}
}

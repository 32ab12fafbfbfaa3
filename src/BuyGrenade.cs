/*
 * Sells grenades for coins kept in PlayerPrefs, updating the "Grenades" and "Coins" keys and
 * showing the coin balance in the linked Text.
 */
using UnityEngine;
using UnityEngine.UI;
public class BuyGrenade : MonoBehaviour {
    float grenades;
    float coins;
    public Text text;
    public void buy(){
        coins = PlayerPrefs.GetFloat("Coins");
        // A balance of exactly 50 passes this check and leaves 0 coins.
        if (coins - 50 >= 0) {
            grenades = PlayerPrefs.GetFloat("Grenades");
            grenades++;
            PlayerPrefs.SetFloat("Grenades", grenades);
            coins -= 50;
            PlayerPrefs.SetFloat("Coins", coins);
        }
        // This runs even when the purchase is refused, so the Text shows the unchanged balance.
        text.text = coins.ToString();
    }
    public void buy3() {
        coins = PlayerPrefs.GetFloat("Coins");
        if (coins - 100 >= 0) {
            grenades = PlayerPrefs.GetFloat("Grenades");
            grenades += 3;
            PlayerPrefs.SetFloat("Grenades", grenades);
            coins -= 100;
            PlayerPrefs.SetFloat("Coins", coins);
        }
        text.text = coins.ToString();
    }
}

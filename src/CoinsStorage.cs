/*
 * Singleton coin balance, read from the "coins" preference when it wakes. AddCoins changes only
 * the value in memory, and only Save writes it back.
 */
using UnityEngine;
public class CoinsStorage : MonoBehaviour
{
    public static CoinsStorage instance;

    private int coins;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        coins = PlayerPrefs.GetInt("coins");
    }

    public int GetCoins()
    {
        return coins;
    }

    public void AddCoins(int amount)
    {
        coins += amount;
    }

    public void Save()
    {
        PlayerPrefs.SetInt("coins", coins);
    }
}

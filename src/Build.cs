using UnityEngine;
using System;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;


/// <summary>
/// One building. Number_Build, set in the inspector, picks its base price and output in Awake.
/// Indexes 1 to 10 are paid in gold, 11 to 20 in crystals, and 21 and up in dark crystals.
/// </summary>
public class Build : MonoBehaviour {

//Индекс здания, начиная с 1. Т.е. первый дом - это индекс 1.
public int Number_Build;

//атомарная валюта для покупки
public ObscuredDouble Current_Cost;
//цена первого апгрейда
private ObscuredDouble Default_Cost_Upgrade;
//цена первого апгрейда , но в строчном варианте
private ObscuredString Default_Cost_Upgrade_Str;
//цена Апгрейда
public ObscuredDouble Cost_Upgrade;
//цена апгрейда в кристаллах
public ObscuredDouble Cost_Upgrade_Crystal;
//уровень Здания
public ObscuredFloat Level_Build = 0;
//скорость роста
public ObscuredDouble Growt;
//стандартная скорость роста
private ObscuredFloat Default_Growt;

public GameObject Text_Name;
public GameObject Buy_Effect;
public GameObject Weapon_Research;
public GameObject Image;
public AnimationClip Effect_Buy;
public GameObject Info;
public GameObject MainCamera;
public GameObject Text_Cost_Upgrade;
public GameObject Upgrade_This;
//цвет для текста
Color red = new Color(1f,0.15f,0.15f);
//переменные для цены для перевода в строку
NumberFormatInfo nfi_0 = new CultureInfo("en-US", false).NumberFormat;
/// <summary>
/// Each field gets its own new culture, so its format can be changed without touching the other one
/// or the shared en-US data.
/// </summary>
NumberFormatInfo nfi_1 = new CultureInfo("en-US", false).NumberFormat;


    void Awake () {
        //когда объект вызван. Числовой параметр задает стоимость первой покупки и стандартную добычу конкретного объекта
        switch (Number_Build)
        {
            case 1:
            Default_Cost_Upgrade_Str = "15";
            Default_Growt= 0.1f;
            break;
            case 2:
            Default_Cost_Upgrade_Str = "100";
            Default_Growt= 0.5f;
            break;
            case 3:
            Default_Cost_Upgrade_Str = "500";
            Default_Growt= 2f;
            break;
            case 4:
            Default_Cost_Upgrade_Str = "3000";
            Default_Growt= 10;
            break;
            case 5:
            Default_Cost_Upgrade_Str = "9500";
            Default_Growt = 40;
            break;
            case 6:
            Default_Cost_Upgrade_Str = "39000";
            Default_Growt= 110;
            break;
            case 7:
            Default_Cost_Upgrade_Str = "200000";
            Default_Growt= 440f;
            break;
            case 8:
            Default_Cost_Upgrade_Str = "1600000";
            Default_Growt= 6000f;
            break;
            case 9:
            Default_Cost_Upgrade_Str = "120000000";
            Default_Growt= 100000;
            break;
            case 10:
            Default_Cost_Upgrade_Str = "4000000000";
            Default_Growt= 1000000;
            break;
            //Для кристалльного

            case 11:
            // Crystal buildings reuse the gold price ladder, from 15 up to 4000000000.
            Default_Cost_Upgrade_Str = "15";
            Default_Growt= 3000000;
            break;
            case 12:
            Default_Cost_Upgrade_Str = "100";
            Default_Growt= 15000000;
            break;
            case 13:
            Default_Cost_Upgrade_Str = "500";
            Default_Growt= 60000000;
            break;
            case 14:
            Default_Cost_Upgrade_Str = "3000";
            Default_Growt= 300000000;
            break;
            case 15:
            Default_Cost_Upgrade_Str = "9500";
            Default_Growt= 1;
            break;
            case 16:
            Default_Cost_Upgrade_Str = "39000";
            Default_Growt= 3;
            break;
            case 17:
            Default_Cost_Upgrade_Str = "200000";
            Default_Growt= 12;
            break;
            case 18:
            Default_Cost_Upgrade_Str = "1600000";
            Default_Growt = 160;
            break;
            case 19:
            Default_Cost_Upgrade_Str = "120000000";
            Default_Growt= 2660;
            break;
            case 20:
            Default_Cost_Upgrade_Str = "4000000000";
            Default_Growt= 26600;
            break;
            //Для тёмного кристалльного.

            case 21:
            // Dark crystal buildings reuse the first four gold prices.
            Default_Cost_Upgrade_Str = "15";
            Default_Growt= 80000;
            break;
            case 22:
            Default_Cost_Upgrade_Str = "100";
            Default_Growt= 240000;
            break;
            case 23:
            Default_Cost_Upgrade_Str = "500";
            Default_Growt= 960000;
            break;
            case 24:
            Default_Cost_Upgrade_Str = "3000";
            Default_Growt= 4800000;
            break;
        }
        //Перевод в числовое значение
        Default_Cost_Upgrade = Convert.ToDouble(Default_Cost_Upgrade_Str);
        //Присваиваем текущей стоимости покупки значение первой покупки.
        Current_Cost = Default_Cost_Upgrade;
    }

    void Start()
    {
        if(Game_Statistic.firstLaunch_151)
        {
            // Both branches read the same key, "Level_Build_" plus the index. A missing key means
            // level 0.
            Level_Build = ObscuredPrefs.GetFloat("Level_Build_" + Number_Build, 0);
        }
        else
        {
            Level_Build = PlayerPrefs.GetFloat("Level_Build_" + Number_Build, 0);
            ObscuredPrefs.SetFloat("Level_Build_" + Number_Build, Level_Build);
        }
        //если текущий уровень здания нулевой, тогда стоимость покупка равно первой
        if(Level_Build ==0)
        {
            // At level 0 the loop below does not run, so the price must be set here.
            Cost_Upgrade = Default_Cost_Upgrade;
        }
        //Улучшаем стоимость покупки в соответствии с формулой
        for(int a =0; a < Level_Build ; a ++)
        {
            // Each level multiplies the price by 1.15 and feeds the result into the next pass, so
            // it compounds: 15, 17.25, then 19.84 at level 2. Current_Cost ends equal to
            // Cost_Upgrade.
            Cost_Upgrade = Current_Cost + Current_Cost * 0.15f;
            Current_Cost = Cost_Upgrade;
        }

        //строчки - разделитель разрядов
        nfi_0.NumberGroupSeparator = ",";
        // With no decimals, 19.84 shows as "20" and 1600000 as "1,600,000".
        nfi_0.NumberDecimalDigits = 0;
        nfi_1.NumberGroupSeparator = ",";
        nfi_1.NumberDecimalDigits = 1;
        //присваиваем на экран значение
        Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + Cost_Upgrade.ToString("N", nfi_0);
        //вызываем из Game_Statistic функцию, обновляющую значение всех добытчеков в игре
        MainCamera.GetComponent<Game_Statistic>().GrowtCheck();
        //перепроверяем лучшее оружие по продаваемым монстрам
        if(Level_Build >0)
        {
        // The record only rises here, and only for buildings already bought.
        if(Number_Build > Game_Statistic.better_weapon)
        {
            Game_Statistic.better_weapon = Number_Build;
        }
        }
        //через полсекунды пересматриваем значение добычи
        Invoke("GrowtCheck", 0.5f);
    }

//функция пересматривает значение добычи
    public void GrowtCheck()
    {
        //Получаем компоненты апгрейда и исследования
        Upgrade Upgrade_Build = Upgrade_This.GetComponent<Upgrade>();
        Research Weapon = Weapon_Research.GetComponent<Research>();
        //если здание улучшалось до стандартного, то добыча стандартная, иначе она уже изменена
        if(Upgrade_Build.Level_Upgrade == 0)
        {
            // Output is the base times 2 to the power of the upgrade level, so building 3 at
            // upgrade 3 gives 2 * 8 = 16. Upgrade levels outside 0 to 5 keep the previous Growt.
            Growt = Default_Growt * 1;
        }
        else if
         (Upgrade_Build.Level_Upgrade == 1)
        {
             Growt = Default_Growt * 2;
        }
        else if
         (Upgrade_Build.Level_Upgrade == 2)
        {
             Growt = Default_Growt * 4;
        }
        else if
         (Upgrade_Build.Level_Upgrade == 3)
        {
             Growt = Default_Growt * 8;
        }
        else if
         (Upgrade_Build.Level_Upgrade == 4)
        {
             Growt = Default_Growt * 16;
        }
        else if
         (Upgrade_Build.Level_Upgrade == 5)
        {
             Growt = Default_Growt *32;
        }

        //проверка вооружения
        if(Weapon.CurrentLevel == 2)
        {
            // Research levels 2 to 4 multiply output by the level, so 16 at level 3 becomes 48.
            // Other levels leave it unchanged. When the upgrade level is 0 to 5, Growt is rebuilt
            // from the base first, so repeated calls do not stack this factor.
            Growt = Growt * 2;
        }
        else if
         (Weapon.CurrentLevel == 3)
        {
             Growt = Growt * 3;
        }
        else if
         (Weapon.CurrentLevel == 4)
        {
             Growt = Growt * 4;
        }
    }
    void Update () {
		// Prices are recolored only while panel 1 is selected. Otherwise the last color stays.
		if ( MainCamera.GetComponent<Click>().Selected_Panel ==1)
        {
            //если у игрока достаточно средств, то цвет текста стоимости покупки становится зеленым, иначе красным.
            //для обычных зданий
            if(Number_Build <11)
            {
                if(Game_Statistic.Value_Gold >= Cost_Upgrade)
                {
                    Text_Cost_Upgrade.GetComponent<TextMesh>().color = Color.green;
                }
                else
                {
                    Text_Cost_Upgrade.GetComponent<TextMesh>().color = red;
                }
            }
            //для Кристалльных зданий
            else if(Number_Build >= 11 && Number_Build <21)
            {
                if(Game_Statistic.Value_Crystal >= Cost_Upgrade)
                {
                    Text_Cost_Upgrade.GetComponent<TextMesh>().color = Color.green;
                }
                else
                {
                    Text_Cost_Upgrade.GetComponent<TextMesh>().color = red;
                }
            }
            //тёмных кристалльных зданий
            else
            {
                if(Game_Statistic.Value_DarkCrystal >= Cost_Upgrade)
                {
                    Text_Cost_Upgrade.GetComponent<TextMesh>().color = Color.green;
                }
                else
                {
                    Text_Cost_Upgrade.GetComponent<TextMesh>().color = red;
                }
            }
        }
	}
}

using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The offices, the labels and panels of the stages, and the frame that moves development on.
/// </summary>
public partial class Game : MonoBehaviour {
    public Office[] Officez;
    public List<GameObject> officeobjects;
    /// <summary>
    /// Employees of each office, in the order of officeobjects.
    /// </summary>
    public List<GameObject> employeeobjects;
    public int officevalue;
    public int officeno;
    public int stage;
    public static string subgenername;
    public gamestate game_state = new gamestate();
    public bool IsThisExpansion;

    public Text Gstatetext;
    public Text GenerSubGener;
    public Text productiontext;
    public Text productiontext1;
    public Text productiontext2;
    public Text productiontext3;
    public Text Ogener1;
    public Text Ogener2;
    public Text Ogener3;
    public Text Ogener4;
    public Text Oname1;
    public Text Oname2;
    public Text Oname3;
    public Text Oname4;
    public Text GameDevText;
    public Slider progressbar;

    public GameObject preprdpanel1;
    public GameObject productionpanel1;
    public GameObject productionpanel2;
    public GameObject productionpanel3;
    public GameObject GameDevPanel;
    public GameObject peripheral;
    public GameObject listpanel;

    /// <summary>
    /// Working offices develop for the frame's scaled time, so nothing moves while play is paused.
    /// </summary>
    void Update () {
        for (int i = 0; i < Officez.Length; i++) {
            if (Officez[i].working) {
                Officez[i].startdev += Time.deltaTime;
            }
        }
        OfficeGamephases();
        pausetympanel();
    }

    void PauseIt () {
        Time.timeScale = 0;
    }

    /// <summary>
    /// Shows how far office officeno has come towards otimefinal.
    /// </summary>
    void Progress () {
        progressbar.maxValue = Officez[officeno].otimefinal;
        progressbar.value = Officez[officeno].startdev;
    }

    /// <summary>
    /// Shows the employees of the office objects that are active and hides the others'.
    /// </summary>
    void switchofyemp () {
        for (int i = 0; i < employeeobjects.Count; i++) {
            employeeobjects[i].SetActive(officeobjects[i].activeSelf);
        }
    }

    /// <summary>
    /// Opens the project list.
    /// </summary>
    void ShowListUi () {
        listpanel.SetActive(true);
    }
}

using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene's day cycle. The time of day (m_nCurrentDayTime, in seconds) runs under the player
/// loop and a day lasts SecondsPerDay seconds (TestSecondsPerDay while previewTime is on). The day
/// falls in four phases of a quarter day each: morning, noon, afternoon and night. Through each
/// phase the ambient light, fog, lens flare, sky box slider, height fog, rain and the scene's
/// material colours go from that phase's values to the next phase's (night goes to morning),
/// along their curves. OnPhaseChanged is told each new phase.
/// </summary>
public class WeatherSystem : MonoBehaviour
{
    private const int PHASE_MORNING = 0;
    private const int PHASE_NOON = 1;
    private const int PHASE_AFTERNOON = 2;
    private const int PHASE_NIGHT = 3;
    private const int PHASE_COUNT = 4;

    // A day lasts TestSecondsPerDay instead of SecondsPerDay while on, to watch the cycle quickly.
    public bool previewTime;
    // Whole days passed since the cycle began.
    public int dayTime;
    // Number of material groups of m_MaterialList whose colours follow the cycle.
    public int m_nMaterialCount;
    public Action<int> OnPhaseChanged;

    // What the scene looks like without the cycle, given back when the weather system is disabled.
    public Material m_DefaultMaterial;
    public Color m_DefaultColor = Color.white;

    public Color m_EmbientOriginColor = Color.gray;
    public Color m_EmbientMorningColor = Color.gray;
    public Color m_EmbientNoonColor = Color.white;
    public Color m_EmbientAfternoonColor = Color.gray;
    public Color m_EmbientNightColor = Color.black;

    public Color m_LensFlareOriginColor = Color.white;
    public Color m_LensFlareMorningColor = Color.white;
    public Color m_LensFlareNoonColor = Color.white;
    public Color m_LensFlareAfternoonColor = Color.white;
    public Color m_LensFlareNightColor = Color.black;
    public LensFlare m_lensFlareObj;

    // How wet the rain materials look in each phase, 0 to 1.
    public float m_MorningRain;
    public float m_NoonRain;
    public float m_AfternoonRain;
    public float m_NightRain;
    public List<Material> m_RainMaterial = new List<Material>();

    public AnimationCurve m_EmbientColorCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);

    public Color m_FogOriginColor = Color.gray;
    public Color m_FogMorningColor = Color.gray;
    public Color m_FogNoonColor = Color.gray;
    public Color m_FogAfternoonColor = Color.gray;
    public Color m_FogNightColor = Color.black;
    public float m_FogOriginStartDistance = 0f;
    public float m_FogOriginEndDistance = 300f;
    public float m_FogMorningStartDistance = 0f;
    public float m_FogMorningEndDistance = 300f;
    public float m_FogNoonStartDistance = 0f;
    public float m_FogNoonEndDistance = 300f;
    public float m_FogAfternoonStartDistance = 0f;
    public float m_FogAfternoonEndDistance = 300f;
    public float m_FogNightStartDistance = 0f;
    public float m_FogNightEndDistance = 300f;
    public AnimationCurve m_FogColorCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);

    // The sky box material's blend slider in each phase; it is written when it has moved by
    // m_SkyBoxSliderDelta or more.
    public Material m_SkyBox;
    public float m_SkyBoxMorningSlider;
    public float m_SkyBoxNoonSlider;
    public float m_SkyBoxAfternoonSlider;
    public float m_SkyBoxNightSlider;
    public float m_SkyBoxSliderDelta = 0.01f;

    // Groups of scene materials, each group given one colour per phase (m_MorningColor[i] ...).
    public ListMaster m_MaterialList = new ListMaster();
    public List<Color> m_OriginColor = new List<Color>();
    public List<Color> m_MorningColor = new List<Color>();
    public List<Color> m_NoonColor = new List<Color>();
    public List<Color> m_AfternoonColor = new List<Color>();
    public List<Color> m_NightColor = new List<Color>();
    public AnimationCurve m_MaterialCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
    // The night lights' material: it comes up to lit (1) through the afternoon and goes down to dark (0)
    // through the night, towards the morning.
    public Material NightLight;

    public float TestSecondsPerDay = 60f;
    public int SecondsPerDay = 1440;
    // Seconds between two refreshes of the materials (the ambient and fog follow every frame).
    public float RefreshMaterialCycle = 1f;
    // Seconds into the day, and the time last given by SetTime.
    public float m_nCurrentDayTime;
    public float m_nCurrentSyncDayTime;
    // The editor's slider of the time of day, in seconds: while m_bUsingEditorTime is on the
    // clock stands at the slider, else the slider follows the clock. m_nLastDayTimeSlider is the
    // whole second last taken from it.
    public int m_nLastDayTimeSlider;
    public float m_nCurrentDayTimeSlider;
    public bool m_bUsingEditorTime;

    public Color m_HeightFogColorSunMorning = Color.white;
    public Color m_HeightFogColorTopMorning = Color.white;
    public Color m_HeightFogColorBottomMorning = Color.white;
    public Color m_HeightFogColorSunNoon = Color.white;
    public Color m_HeightFogColorTopNoon = Color.white;
    public Color m_HeightFogColorBottomNoon = Color.white;
    public Color m_HeightFogColorSunAfternoon = Color.white;
    public Color m_HeightFogColorTopAfternoon = Color.white;
    public Color m_HeightFogColorBottomAfternoon = Color.white;
    public Color m_HeightFogColorSunNight = Color.black;
    public Color m_HeightFogColorTopNight = Color.black;
    public Color m_HeightFogColorBottomNight = Color.black;

    private bool m_bPause;
    private float m_fSpeed = 1f;
    private int m_nPhase = PHASE_MORNING;
    // How far through the current phase the time is, 0 to 1.
    private float m_fPhaseProgress;
    private float m_fMaterialTimer;
    private float m_fSkyBoxSlider = float.NaN;
    private HeightFogInfo m_HeightFog;

    private float DayLength
    {
        get { return previewTime ? TestSecondsPerDay : SecondsPerDay; }
    }

    void Start()
    {
        m_nMaterialCount = m_MaterialList.MasterList.Count;
        HeightFogInfo[] fogs = FindObjectsOfType<HeightFogInfo>();
        if (fogs.Length > 0)
            m_HeightFog = fogs[0];
        Refresh(true);
    }

    void Update()
    {
        if (m_bUsingEditorTime)
        {
            int slider = (int)m_nCurrentDayTimeSlider;
            if (slider != m_nLastDayTimeSlider)
            {
                m_nLastDayTimeSlider = slider;
                m_nCurrentDayTime = Mathf.Repeat(slider, DayLength);
            }
        }
        else
        {
            if (!m_bPause)
            {
                m_nCurrentDayTime += Time.deltaTime * m_fSpeed;
                while (m_nCurrentDayTime >= DayLength)
                {
                    m_nCurrentDayTime -= DayLength;
                    dayTime++;
                }
            }
            m_nCurrentDayTimeSlider = m_nCurrentDayTime;
            m_nLastDayTimeSlider = (int)m_nCurrentDayTime;
        }
        m_fMaterialTimer += Time.deltaTime;
        bool refreshMaterials = m_fMaterialTimer >= RefreshMaterialCycle;
        if (refreshMaterials)
            m_fMaterialTimer = 0f;
        Refresh(refreshMaterials);
    }

    void OnDisable()
    {
        RenderSettings.ambientLight = m_EmbientOriginColor;
        RenderSettings.fogColor = m_FogOriginColor;
        RenderSettings.fogStartDistance = m_FogOriginStartDistance;
        RenderSettings.fogEndDistance = m_FogOriginEndDistance;
        if (m_lensFlareObj != null)
            m_lensFlareObj.color = m_LensFlareOriginColor;
        for (int i = 0; i < m_nMaterialCount; i++)
            SetGroupColor(i, m_OriginColor[i]);
        if (m_DefaultMaterial != null)
            m_DefaultMaterial.SetColor("_Color", m_DefaultColor);
    }

    /// <summary>
    /// Stops the clock (true) or lets it run again (false).
    /// </summary>
    public void Pause(bool pause)
    {
        m_bPause = pause;
    }

    /// <summary>
    /// How many times faster than normal the clock runs.
    /// </summary>
    public void SetSpeed(float speed)
    {
        m_fSpeed = speed;
    }

    /// <summary>
    /// Moves the clock to the start of the phase (0 morning, 1 noon, 2 afternoon, 3 night).
    /// </summary>
    public void SetPhase(int phase)
    {
        m_nCurrentDayTime = Mathf.Clamp(phase, PHASE_MORNING, PHASE_NIGHT) * DayLength / PHASE_COUNT;
        Refresh(true);
    }

    /// <summary>
    /// Sets the clock to the time given (seconds into the day), as the server keeps it.
    /// </summary>
    public void SetTime(float time)
    {
        m_nCurrentSyncDayTime = time;
        m_nCurrentDayTime = Mathf.Repeat(time, DayLength);
        Refresh(true);
    }

    public int GetPhase()
    {
        return m_nPhase;
    }

    /// <summary>
    /// Whole minutes into the day.
    /// </summary>
    public int GetCurrentDayTimeMinute()
    {
        return (int)(m_nCurrentDayTime / 60f);
    }

    /// <summary>
    /// Whole seconds into the day.
    /// </summary>
    public int GetCurrentDayTimeSeconds()
    {
        return (int)m_nCurrentDayTime;
    }

    /// <summary>
    /// 0 by day (morning to afternoon), 1 at night.
    /// </summary>
    public int GetCurrentDayTimeType()
    {
        return m_nPhase == PHASE_NIGHT ? 1 : 0;
    }

    /// <summary>
    /// Finds the phase of the time and how far through it the time is, tells a new phase, and
    /// gives the scene the look of that time; the materials too when refreshMaterials is set.
    /// </summary>
    private void Refresh(bool refreshMaterials)
    {
        float phaseLength = DayLength / PHASE_COUNT;
        int phase = Mathf.Clamp((int)(m_nCurrentDayTime / phaseLength), PHASE_MORNING, PHASE_NIGHT);
        m_fPhaseProgress = Mathf.Clamp01((m_nCurrentDayTime - phase * phaseLength) / phaseLength);
        if (phase != m_nPhase)
        {
            m_nPhase = phase;
            if (OnPhaseChanged != null)
                OnPhaseChanged(phase);
        }

        RenderSettings.ambientLight = LerpColor(m_EmbientMorningColor, m_EmbientNoonColor, m_EmbientAfternoonColor, m_EmbientNightColor, m_EmbientColorCurve);
        if (m_lensFlareObj != null)
            m_lensFlareObj.color = LerpColor(m_LensFlareMorningColor, m_LensFlareNoonColor, m_LensFlareAfternoonColor, m_LensFlareNightColor, m_EmbientColorCurve);
        RenderSettings.fogColor = LerpColor(m_FogMorningColor, m_FogNoonColor, m_FogAfternoonColor, m_FogNightColor, m_FogColorCurve);
        RenderSettings.fogStartDistance = LerpFloat(m_FogMorningStartDistance, m_FogNoonStartDistance, m_FogAfternoonStartDistance, m_FogNightStartDistance, m_FogColorCurve);
        RenderSettings.fogEndDistance = LerpFloat(m_FogMorningEndDistance, m_FogNoonEndDistance, m_FogAfternoonEndDistance, m_FogNightEndDistance, m_FogColorCurve);

        if (m_HeightFog != null)
        {
            m_HeightFog.sunColor = LerpColor(m_HeightFogColorSunMorning, m_HeightFogColorSunNoon, m_HeightFogColorSunAfternoon, m_HeightFogColorSunNight, m_FogColorCurve);
            m_HeightFog.topColor = LerpColor(m_HeightFogColorTopMorning, m_HeightFogColorTopNoon, m_HeightFogColorTopAfternoon, m_HeightFogColorTopNight, m_FogColorCurve);
            m_HeightFog.bottomColor = LerpColor(m_HeightFogColorBottomMorning, m_HeightFogColorBottomNoon, m_HeightFogColorBottomAfternoon, m_HeightFogColorBottomNight, m_FogColorCurve);
            m_HeightFog.SetfogColor();
        }

        if (m_SkyBox != null)
        {
            float slider = LerpFloat(m_SkyBoxMorningSlider, m_SkyBoxNoonSlider, m_SkyBoxAfternoonSlider, m_SkyBoxNightSlider, null);
            if (float.IsNaN(m_fSkyBoxSlider) || Mathf.Abs(slider - m_fSkyBoxSlider) >= m_SkyBoxSliderDelta)
            {
                m_fSkyBoxSlider = slider;
                m_SkyBox.SetFloat("_Blend", slider);
            }
        }

        if (!refreshMaterials)
            return;
        for (int i = 0; i < m_nMaterialCount; i++)
            SetGroupColor(i, LerpColor(m_MorningColor[i], m_NoonColor[i], m_AfternoonColor[i], m_NightColor[i], m_MaterialCurve));
        float rain = LerpFloat(m_MorningRain, m_NoonRain, m_AfternoonRain, m_NightRain, m_MaterialCurve);
        foreach (Material mat in m_RainMaterial)
        {
            if (mat != null)
                mat.SetFloat("_Rain", rain);
        }
        if (NightLight != null)
            NightLight.SetFloat("_Night", LerpFloat(0f, 0f, 0f, 1f, m_MaterialCurve));
    }

    private void SetGroupColor(int group, Color color)
    {
        foreach (Material mat in m_MaterialList.MasterList[group].ContainedList)
        {
            if (mat != null)
                mat.SetColor("_Color", color);
        }
    }

    /// <summary>
    /// How far from this phase's value toward the next phase's the look is: the progress through
    /// the phase read on the curve (the progress itself with no curve).
    /// </summary>
    private float Factor(AnimationCurve curve)
    {
        return curve == null ? m_fPhaseProgress : curve.Evaluate(m_fPhaseProgress);
    }

    private static T OfPhase<T>(int phase, T morning, T noon, T afternoon, T night)
    {
        switch (phase % PHASE_COUNT)
        {
            case PHASE_MORNING: return morning;
            case PHASE_NOON: return noon;
            case PHASE_AFTERNOON: return afternoon;
            default: return night;
        }
    }

    private Color LerpColor(Color morning, Color noon, Color afternoon, Color night, AnimationCurve curve)
    {
        return Color.Lerp(OfPhase(m_nPhase, morning, noon, afternoon, night), OfPhase(m_nPhase + 1, morning, noon, afternoon, night), Factor(curve));
    }

    private float LerpFloat(float morning, float noon, float afternoon, float night, AnimationCurve curve)
    {
        return Mathf.Lerp(OfPhase(m_nPhase, morning, noon, afternoon, night), OfPhase(m_nPhase + 1, morning, noon, afternoon, night), Factor(curve));
    }
}

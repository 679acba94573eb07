using UnityEngine;
using FMODUnity;

/// <summary>
/// The camera's effects, sent to the Main Camera: glitches and transitions, explosion rings and
/// shakes, blood, underwater blur, drops and bubbles, fear and heartbeat, ear ring, breath and
/// cloth sounds, fog and culling. Each receiver turns an effect object or component on or off,
/// plays or stops a sound, or keeps a value; nothing is drawn here. The shakes go to the
/// CameraShake on the recoil object that carries the camera; the colour gradings are
/// AmplifyColorManager's.
/// </summary>
public partial class player_manager
{
    // ---- screen effects ----
    public GameObject GlitchFX;
    public GameObject GlitchRFX;
    public GameObject GlitchOtherWorldFX;
    public MonoBehaviour TransitionFX;
    public MonoBehaviour WiggleFX;
    public MonoBehaviour SEBoomFX;
    public MonoBehaviour StressVisionFX;
    public GameObject ExplosionRingFX;
    public MonoBehaviour DistanceFog;
    public MonoBehaviour PerfectCulling;
    public float SanityFog;

    // ---- water ----
    public MonoBehaviour UnderBlurFX;
    public float UnderBlurSize;
    public GameObject BubblesSplashFX;
    public GameObject WaterDropsFX;
    public GameObject WaterStreamFX;
    /// <summary>Set by _canEvaluate: the camera may check whether it is under water.</summary>
    public bool CanEvaluateWater;
    public bool OnWaterSurface;
    /// <summary>The camera is under water: onWaterUnder's setUnderWater, until its setAboveWater.</summary>
    public bool CameraUnderwater;
    public float BubbleTimerMin;
    public float BubbleTimerMax;
    /// <summary>The breath-bubble interval, BubbleTimerMin or BubbleTimerMax.</summary>
    public float BubbleTimer;

    // ---- sounds ----
    public StudioEventEmitter EarRing;
    public StudioEventEmitter ClothMove;
    public StudioEventEmitter HeartBeat1;
    public StudioEventEmitter SmallFear;
    public StudioEventEmitter UnderBreath;
    /// <summary>The above-water ambience played on leaving the water (Change_Above_Sound).</summary>
    public StudioEventEmitter AboveSound;

    // ---- what blasts and shots leave ----
    public GameObject PaperImpact;
    public GameObject GrassImpact;
    public GameObject PlatesImpact;
    public int ImpactNoiseLevel;
    /// <summary>The last blood effect an enemy spawned (SetVolumetricBlood).</summary>
    public GameObject VolumetricBlood;

    public void EnableGlitch() { SetActive(GlitchFX, true); }
    public void EnableGlitchR() { SetActive(GlitchRFX, true); }
    /// <summary>The other world's glitch flash.</summary>
    public void _EnableGlithOW() { SetActive(GlitchOtherWorldFX, true); }
    public void Start_Transition() { SetEffect(TransitionFX, true); }
    public void End_Transition() { SetEffect(TransitionFX, false); }
    public void EnableWiggle() { SetEffect(WiggleFX, true); }
    public void DisableWiggle() { SetEffect(WiggleFX, false); }
    /// <summary>The other world's bloom.</summary>
    public void EnableSEBoom() { SetEffect(SEBoomFX, true); }
    public void DisableSEBoom() { SetEffect(SEBoomFX, false); }
    public void EnableStressVision() { SetEffect(StressVisionFX, true); }
    public void setSanityFog(float density) { SanityFog = density; }
    public void DisableDistanceFog() { SetEffect(DistanceFog, false); }
    public void EnablePerfect_Culling() { SetEffect(PerfectCulling, true); }
    public void DisablePerfect_Culling() { SetEffect(PerfectCulling, false); }

    /// <summary>A blast within 5 units: the ringing look, with Play_EarRing's sound.</summary>
    public void Enable_ExplosionRing() { SetActive(ExplosionRingFX, true); }
    public void Play_EarRing() { SetSound(EarRing, true); }

    // The blasts shake the camera by distance, as CameraShake's grenade shakes do: within 2 units
    // with the pad's rumble, within 5, within 8, within 15; a quake or shock as a blast at 8.
    public void Explosion5D() { CameraShake s = RecoilShake(); if (s) s.StartShakingGrenade5_Vibrate(); }
    public void Explosion5() { CameraShake s = RecoilShake(); if (s) s.StartShakingGrenade5(); }
    public void Explosion10() { CameraShake s = RecoilShake(); if (s) s.StartShakingGrenade10(); }
    public void Explosion10_fake() { Explosion10(); }
    public void Explosion15() { CameraShake s = RecoilShake(); if (s) s.StartShakingGrenade15(); }
    /// <summary>The helicopter's hits: a short strong shake.</summary>
    public void ShakeStrong_Fast() { CameraShake s = RecoilShake(); if (s) s.StartShakingStrong(); }

    /// <summary>The CameraShake of the recoil object that carries the camera (or of the camera).</summary>
    CameraShake RecoilShake() { return GetComponentInParent<CameraShake>(); }

    /// <summary>How loud the last grenade blast was heard (GrenadeE sends 1).</summary>
    public void ImpactNoise(int level) { ImpactNoiseLevel = level; }
    public void ExplodePaper(Vector3 at) { BurstAt(PaperImpact, at); }
    public void ExplodeGrass(Vector3 at) { BurstAt(GrassImpact, at); }
    /// <summary>Plates shattered by a blast: their debris at the point.</summary>
    public void ExplodePratos(Vector3 at) { BurstAt(PlatesImpact, at); }

    static void BurstAt(GameObject fx, Vector3 at)
    {
        if (fx)
            Instantiate(fx, at, Quaternion.identity);
    }

    public void SetVolumetricBlood(GameObject blood) { VolumetricBlood = blood; }

    public void Enable_UnderBlur() { SetEffect(UnderBlurFX, true); }
    public void Disable_UnderBlur() { SetEffect(UnderBlurFX, false); }
    public void Under_setBlurSize(float size) { UnderBlurSize = size; }
    /// <summary>A fast fall into water: bubbles in front of the camera.</summary>
    public void Bubbles_Splash() { SetActive(BubblesSplashFX, true); }
    public void ShowWaterDrops() { SetActive(WaterDropsFX, true); }
    public void Shoot_WaterFX() { SetActive(WaterStreamFX, true); }
    public void _canEvaluate() { CanEvaluateWater = true; }
    public void setOn_WaterSurface() { OnWaterSurface = true; }
    public void setOff_WaterSurface() { OnWaterSurface = false; }
    public void setUnderWater() { CameraUnderwater = true; }
    public void setAboveWater() { CameraUnderwater = false; }
    public void setBuubleTimerMin() { BubbleTimer = BubbleTimerMin; }
    public void setBuubleTimerMax() { BubbleTimer = BubbleTimerMax; }

    public void StartHeartBeat_1() { SetSound(HeartBeat1, true); }
    public void StopHeartBeat_1() { SetSound(HeartBeat1, false); }
    public void Start_SmallFear() { SetSound(SmallFear, true); }
    public void DisableHearth_SmallFear() { SetSound(SmallFear, false); }
    public void PlayClothMove() { SetSound(ClothMove, true); }
    /// <summary>Under water: the breathing loop.</summary>
    public void EnableUnderBreath() { SetSound(UnderBreath, true); }
    public void DisableUnderBreath() { SetSound(UnderBreath, false); }
    /// <summary>The breathing is muted while a voice line plays, and heard again after.</summary>
    public void Disable_Under_Breath_Sound() { if (UnderBreath) UnderBreath.SetVolume(0f); }
    public void Enable_Under_Breath_Sound() { if (UnderBreath) UnderBreath.SetVolume(1f); }
    public void Change_Above_Sound(StudioEventEmitter aboveSound) { AboveSound = aboveSound; }

    static void SetEffect(Behaviour effect, bool on)
    {
        if (effect)
            effect.enabled = on;
    }

    static void SetSound(StudioEventEmitter sound, bool on)
    {
        if (sound && on)
            sound.Play();
        else if (sound)
            sound.Stop();
    }
}

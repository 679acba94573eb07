/*
 * Logs render and memory profiler counters at a fixed interval. OnEnable starts six
 * ProfilerRecorders and schedules Dump, Dump prints each recorder's last sample, and OnDisable
 * disposes them and cancels the schedule.
 */
using UnityEngine;
using Unity.Profiling;

public class PerfCounters : MonoBehaviour {
    public float interval = 2f;
    ProfilerRecorder batches, drawCalls, setPass, tris, verts, gcAlloc;
    void OnEnable() {
        // A capacity of 1 keeps only the newest sample, which is all LastValue reads.
        batches = ProfilerRecorder.StartNew(ProfilerCategory.Render, "Batches Count", 1, ProfilerRecorderOptions.Default);
        drawCalls = ProfilerRecorder.StartNew(ProfilerCategory.Render, "Draw Calls Count", 1, ProfilerRecorderOptions.Default);
        setPass   = ProfilerRecorder.StartNew(ProfilerCategory.Render, "SetPass Calls Count", 1, ProfilerRecorderOptions.Default);
        tris      = ProfilerRecorder.StartNew(ProfilerCategory.Render, "Triangles Count", 1, ProfilerRecorderOptions.Default);
        verts     = ProfilerRecorder.StartNew(ProfilerCategory.Render, "Vertices Count", 1, ProfilerRecorderOptions.Default);
        gcAlloc   = ProfilerRecorder.StartNew(ProfilerCategory.Memory, "GC Allocated In Frame", 1, ProfilerRecorderOptions.Default);
        // interval is read only here, so a new value applies only after the component is
        // re-enabled. With 2, the first log comes 2 seconds in and then one every 2 seconds.
        InvokeRepeating("Dump", interval, interval);
    }
    void Dump() {
        Debug.Log($"batches={batches.LastValue} draw={drawCalls.LastValue} setPass={setPass.LastValue} " +
                  $"tris={tris.LastValue} verts={verts.LastValue} gc={gcAlloc.LastValue}B");
    }
    void OnDisable() {
        batches.Dispose(); drawCalls.Dispose(); setPass.Dispose();
        tris.Dispose(); verts.Dispose(); gcAlloc.Dispose();
        CancelInvoke();
    }
}

/*
 * Tracks which quest tasks are currently shown, keeping the list in UserDataManager.CurTasks and
 * reshaping it as missions change and rewards are claimed. Init wires two events: a mission change
 * runs FlushTasks_changeMap, and a coin change runs CheckRed. GetCurTasks seeds the list on first
 * use with root tasks (parent_task 0) that are global (mission_id 0) or belong to the current
 * mission. Claiming a reward swaps a task for its children. CheckRed measures each shown task
 * against live player stats through GetNumByCondition and broadcasts whether a red marker should
 * show.
 */
using System.Collections.Generic;
using UnityEngine;

public class TaskManager : BaseSingleton<TaskManager>
{
    private List<TaskTemplate> dataCache = null;
    public List<TaskTemplate> DataCache
    {
        get
        {
            // While the field is null, the getter hands back the full template list, so callers
            // such as TaskGetReward search every template.
            if (dataCache == null) return TaskTemplate.Lis();
            return dataCache;
        }
    }

    public void Init()
    {
        EventMgr.Register((int)EventEnum.MissionTaskFinishChange, () => FlushTasks_changeMap(UserDataManager.instance.CurMissionId));
        EventMgr.Register((int)EventEnum.OnCoinChanged, CheckRed);
    }

    /// <summary>
    /// 获取当前所有展示的任务
    /// </summary>
    public List<string> GetCurTasks()
    {
        // A non-empty saved list wins; only a missing or empty list is rebuilt from templates. An
        // empty rebuild result is still stored, so the next call rebuilds again.
        if (UserDataManager.instance.CurTasks != null && UserDataManager.instance.CurTasks.Count > 0)
        {
            return UserDataManager.instance.CurTasks;
        }
        List<string> keys = new List<string>();
        foreach (var item in TaskTemplate.Lis())
        {
            if (item.parent_task == 0)
            {
                if (item.mission_id == 0 || item.mission_id == UserDataManager.instance.CurMissionId)
                {
                    keys.Add(item.key);
                }
            }
        }

        UserDataManager.instance.CurTasks = keys;
        return keys;
    }

    /// <summary>
    /// 刷新任务数据
    /// </summary>
    public void FlushTasks_changeMap(int curMissionId)
    {
        // Ensures the list exists and is stored before it is edited in place below.
        List<string> keys = GetCurTasks();
        // Walks backwards so removing an entry does not shift entries not yet visited. Only tasks
        // of the previous mission (curMissionId - 1) are dropped; mission_id 0 tasks stay.
        for (int i = keys.Count - 1; i >= 0; i--)
        {
            string key = keys[i];
            TaskTemplate task = TaskTemplate.Tem(key);
            if (task != null && task.mission_id == (curMissionId - 1))
            {
                UserDataManager.instance.CurTasks.Remove(key);
            }
        }

        // Adds current-mission root tasks not already present, e.g. moving to mission 3 drops
        // mission-2 roots and adds mission-3 roots. The id is read from UserDataManager; the event
        // in Init passes that same value as the argument.
        foreach (var item in TaskTemplate.Lis())
        {
            if (item.parent_task == 0)
            {
                if (item.mission_id == UserDataManager.instance.CurMissionId && !UserDataManager.instance.CurTasks.Contains(item.key))
                {
                    UserDataManager.instance.CurTasks.Add(item.key);
                }
            }
        }
    }

    public void TaskGetReward(string taskKey)
    {
        // Claiming replaces the task by its children: every template whose parent_task, as text,
        // equals taskKey is appended, e.g. claiming "12" adds each task with parent_task 12. No
        // duplicate check is made here.
        UserDataManager.instance.CurTasks.Remove(taskKey);
        DataCache.ForEach(data =>
        {
            if (data.parent_task.ToString() == taskKey)
            {
                UserDataManager.instance.CurTasks.Add(data.key);
            }
        });
    }

    public int GetNumByCondition(string condition, int execute_id)
    {
        // Returns the player's current value for a task's execute_condition; an unknown condition
        // yields 0. Most cases read a stored level or counter, while guanqia and kapai return a 1
        // or 0 flag from a check against execute_id, which CheckRed then compares with
        // execute_value.
        int num = 0;
        switch (condition)
        {
            case "dengji":
                num = UserDataManager.instance.Level;
                break;
            case "jiage":       //门店等级
                num = UserDataManager.instance.Main_income_lv;
                break;
            case "sudu":
                num = UserDataManager.instance.Main_speed_lv;
                break;
            case "shebei":      //主线设备数量等级
                num = UserDataManager.instance.Main_carrierNum_lv;
                break;
            case "renshu":      //专线人数等级
                num = UserDataManager.instance.Minor_lineCount_lv;
                break;
            case "pinlv":
                num = UserDataManager.instance.Minor_lineupRate_lv;
                break;
            case "ewaishouru":  //专线饮品价格等级
                num = UserDataManager.instance.Minor_beverage_lv;
                break;
            case "ewaisudu":    //专线饮品出杯速度等级
                num = UserDataManager.instance.Minor_speed_lv;
                break;
            case "zengjiaewaishouru":
                num = UserDataManager.instance.Minor_income_lv;
                break;
            case "qiandao":
                num = UserDataManager.instance.Condition_qiandao_num;
                break;
            case "lixian":
                num = UserDataManager.instance.HireManagerLv;
                break;
            case "lixianFirst":
                num = UserDataManager.instance.IsHireManager ? 1 : 0;
                break;
            case "shipin":   //观看视频
                num = UserDataManager.instance.Condition_rewardAd_num;
                break;
            case "guanqia":  //关卡变为第几关
                // 1 once the current mission id reaches execute_id, e.g. mission 5 with execute_id
                // 4 gives 1.
                num = UserDataManager.instance.CurMissionId >= execute_id ? 1 : 0;
                break;
            case "kapai":    //任务执行值是卡牌id，检查改卡牌是否解锁
                num = CardManager.instance.IsGet(execute_id.ToString()) ? 1 : 0;
                break;
            default:
                break;
        }
        return num;
    }

    public void CheckRed()
    {
        // The marker only turns on for a finished task with mission_id 0; finished
        // mission-specific tasks are reported but do not light it.
        var result = false;
        if (UserDataManager.instance.CurTasks == null || UserDataManager.instance.CurTasks.Count <= 0)
        {
            result = false;
        }
        else
        {
            UserDataManager.instance.CurTasks.ForEach(id =>
            {
                TaskTemplate template = TaskTemplate.Tem(id);
                if (template != null)
                {
                    if (GetNumByCondition(template.execute_condition, template.execute_id) >= template.execute_value)
                    {
                        if (template.mission_id == 0)
                        {
                            result = true;
                        }

                        // Each finished task whose key IsSentedTaskKeys does not report is sent as
                        // an "achievement" event with the cumulative play time.
                        if (!UserDataManager.instance.IsSentedTaskKeys(template.key))
                        {
                            MagicTavernHelper.Track("achievement", UserDataManager.instance.CumulativeTime, template.key);
                        }
                    }
                }
            });
        }
        // Sent even when the list is empty, so listeners receive false and can clear the marker.
        EventMgr.Notify((int)EventEnum.FlushTaskRed, result);
    }

    public void CheckRed(string condition, int execute_id = -1)
    {
        // Only checks that guanqia and kapai come with an execute_id; if the default -1 is left,
        // it logs an error and returns.
        if (condition == "guanqia" || condition == "kapai")
        {
            if (execute_id == -1)
            {
                Debug.LogError("任务检测有误！");
                return;
            }
        }
    }
}

/*
 * Checks that the save component's progress goes through PlayerPrefs intact: every stored field
 * gets a distinct value, is saved, and is loaded into a new component after an engine reset. Other
 * cases check defaults for missing stage levels and upgrades, unlock flags that never turn back to
 * false, and cosmetic lists stored as 1 and 0. The stored fields are picked by name pattern, so
 * any new public field whose name matches is covered without editing the tests.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SaveScoreTests : Level {
	// The fields that save_game writes and load_game reads.
	static readonly FieldInfo[] saved = typeof(Save_score).GetFields().Where(f => Regex.IsMatch(f.Name,
		@"^(ads_free|score|money|best\d+|stage\d+_lvl|(car|land|wheel|char|eff)\d+|car\d+_upgrades|(boys|girls)_\w+)$")).ToArray();

	static string Show(FieldInfo f, Save_score saves) {
		object v = f.GetValue(saves);
		// Lists are joined into text, so Assert.Equal compares their entries and not their
		// references.
		return f.Name + "=" + (v is IEnumerable e ? string.Join(",", e.Cast<object>()) : v);
	}

	static Save_score Fresh() {
		return Scene.Inspect(new GameObject("saves").AddComponent<Save_score>());
	}

	[Fact]
	public void SavedProgressLoadsBackInANewRun() {
		// Counting from 2 keeps each value apart from 0 and 1, so a load that falls back to a
		// default shows up as a mismatch.
		int n = 2;
		foreach (FieldInfo f in saved) {
			if (f.FieldType == typeof(int)) f.SetValue(s.saves, n++);
			if (f.FieldType == typeof(bool)) f.SetValue(s.saves, true);
			IList list = f.GetValue(s.saves) as IList;
			// Bool lists become all true, and other lists take the next counter values; with n at
			// 7, a four-entry upgrades list becomes 7,8,9,10.
			for (int i = 0; list != null && i < list.Count; i++) list[i] = list is System.Collections.Generic.IList<bool> ? (object)true : n++;
		}
		s.saves.save_game();
		// The new component after the reset can only match if the values were stored and read
		// back.
		Engine.Reset();
		Save_score loaded = Fresh();
		loaded.load_game();
		Assert.Equal(saved.Select(f => Show(f, s.saves)), saved.Select(f => Show(f, loaded)));
	}

	[Fact]
	public void StartReadsDeathsAndTempScore() {
		PlayerPrefs.SetInt("death", 3);
		PlayerPrefs.SetInt("temp_score", 40);
		Engine.Frame();
		Assert.Equal(3, s.saves.deaths);
		Assert.Equal(40, s.saves.score);
	}

	[Fact]
	public void MissingUpgradesAndStageLevelsLoadAsOne() {
		// With these fields at 0, load_game must give 1 for each stage level and 1,1,1,1 for each
		// upgrade list, while money stays 0.
		foreach (FieldInfo f in saved.Where(f => f.Name.EndsWith("_lvl"))) f.SetValue(s.saves, 0);
		s.saves.load_game();
		foreach (FieldInfo f in saved.Where(f => f.Name.EndsWith("_lvl") || f.Name.EndsWith("_upgrades"))) {
			Assert.Equal(f.Name + "=" + (f.FieldType == typeof(int) ? "1" : "1,1,1,1"), Show(f, s.saves));
		}
		Assert.Equal(0, s.saves.money);
	}

	[Fact]
	public void UnlockFlagsOnlyTurnTrue() {
		PlayerPrefs.SetInt("car2", 1);
		s.saves.save_game();
		Assert.Equal(1, PlayerPrefs.GetInt("car2"));
		// A stored 0 does not clear a flag that is already true, and car1 reads as unlocked.
		s.saves.wheel5 = true;
		PlayerPrefs.SetInt("wheel5", 0);
		s.saves.load_game();
		Assert.True(s.saves.wheel5);
		Assert.True(s.saves.car1);
	}

	[Fact]
	public void CosmeticListsSaveAsOneAndZero() {
		PlayerPrefs.SetInt("girls_arms4", 1);
		s.saves.boys_heads[2] = true;
		s.saves.save_game();
		// Each list entry is stored under the list name plus its index, as 1 or 0, and this
		// overwrites the earlier 1.
		Assert.Equal(0, PlayerPrefs.GetInt("girls_arms4"));
		Assert.Equal(1, PlayerPrefs.GetInt("boys_heads2"));
	}
}

/*
 * Checks dbScript's table calls on a scene001 built from a fresh data folder. GetDatabase returns
 * the matching rows as one flat Array of fields, fSize of them per row, indexed by
 * interfaceScript's f-, k- and pr- offsets. Each test writes through UpdateDB, DeleteDB,
 * DeleteDatabase or a Create/Add call and then reads back with GetDatabase to see what changed.
 */
using Xunit;
using Array = UnityScript.Lang.Array;

// dbScript as scene001 holds it, on the shipped tables of a fresh data folder
public class DataTests
{
	[Fact]
	public void RowsComeBackFlatInTableOrderWithTheirTypes()
	{
		interfaceScript ifS = Game.Scene001();
		Array a = Game.Get<dbScript>().GetDatabase("driver_database", "ORDER BY ID");
		// The rows come back flat, so the length is rows times fSize; with a row size of 10, three
		// rows give 30 entries and a remainder of 0.
		Assert.True(a.length >= 2 * ifS.fSize);
		Assert.Equal(0, a.length % ifS.fSize);
		for (int i = 0; i < a.length; i += ifS.fSize) {
			Assert.IsType<int>(a[i]);
			Assert.IsType<string>(a[i + ifS.fName]);
			Assert.IsType<float>(a[i + ifS.fTalent]);
			Assert.IsType<int>(a[i + ifS.fGehalt]);
		}
		// The first field of each row is the ID, so with ORDER BY ID the first row's ID is lower
		// than the second row's, which starts at index fSize.
		Assert.True((int)a[0] < (int)a[ifS.fSize]);
		// A WHERE clause that matches nothing gives an empty Array, not null.
		Assert.Equal(0, Game.Get<dbScript>().GetDatabase("driver_database", "WHERE ID = -1").length);
	}

	[Fact]
	public void UpdateAndDeleteTouchOnlyTheRowsOfTheirWhere()
	{
		interfaceScript ifS = Game.Scene001();
		dbScript db = Game.Get<dbScript>();
		Array a = db.GetDatabase("driver_database", "ORDER BY ID");
		int n = a.length / ifS.fSize, id = (int)a[0], other = (int)a[ifS.fSize];
		db.OpenDatabase("driver_database");
		// The doubled quote is SQL's escape inside a string literal, so the name is stored with a
		// single apostrophe.
		db.UpdateDB("driver_database", "Gehalt = 123, Name = 'O''Neil' WHERE ID = " + id);
		db.CloseDatabase();
		a = db.GetDatabase("driver_database", "WHERE ID = " + id);
		Assert.Equal(123, a[ifS.fGehalt]);
		Assert.Equal("O'Neil", a[ifS.fName]);
		Assert.NotEqual(123, db.GetDatabase("driver_database", "WHERE ID = " + other)[ifS.fGehalt]);
		db.DeleteDB("driver_database", "WHERE ID = " + id);
		Assert.Equal(0, db.GetDatabase("driver_database", "WHERE ID = " + id).length);
		// An empty clause reads the whole table, which now holds one row fewer than the n counted
		// at the start.
		Assert.Equal((n - 1) * ifS.fSize, db.GetDatabase("driver_database", "").length);
	}

	[Fact]
	public void ATableDroppedAndCreatedAgainStartsEmptyWithItsDefaults()
	{
		interfaceScript ifS = Game.Scene001();
		dbScript db = Game.Get<dbScript>();
		db.CreateKreditDatabase("kredite");
		db.AddKredit(7, 1000000, 12, 90000, 4.5f);
		// The table is dropped and created again, so the earlier loan must not come back.
		db.DeleteDatabase("kredite");
		db.CreateKreditDatabase("kredite");
		Assert.Equal(0, db.GetDatabase("kredite", "").length);
		db.AddKredit(8, 2000000, 24, 95000, 5.5f);
		Array k = db.GetDatabase("kredite", "");
		Assert.Equal(ifS.kSize, k.length);
		Assert.Equal(2000000, k[ifS.kHoehe]);
		Assert.Equal(5.5f, k[ifS.kZins]);
		db.CreateProduktionDatabase("produktion");
		db.AddProduktion(9, 3, 10, 5, 2);
		// AddProduktion takes no durability argument, so the 100 read here is the column's
		// default.
		Assert.Equal(100, db.GetDatabase("produktion", "WHERE ID = 9")[ifS.prHaltbarkeit]);
	}
}

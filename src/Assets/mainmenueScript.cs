/*
 * Copies staff and driver records out of a flat UnityScript Array into a database through
 * dbScript_. Each record takes up a run of slots starting at index i, and ifS_ supplies each
 * column's offset from i, so one array can hold many records back to back. Staff records are
 * written with a single AddMitarbeiter call. Drivers are first inserted as a placeholder row under
 * the given id, then filled column by column with update fragments, the first of which moves the
 * row to the ID stored in the array. Each method wraps its database work in OpenDatabase and
 * CloseDatabase.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class mainmenueScript : MonoBehaviour
{
    /// <summary>
    /// Writes the staff record at offset i into database under id. Strings are read with Coerce and
    /// numbers with UnboxInt32, so a slot holding another type makes the conversion fail before
    /// AddMitarbeiter runs. For example, if i were 30 and ifS_.pAge were 4, the age would come from
    /// array[34].
    /// </summary>
    public virtual void CopyMitarbeiter(string database, int id, Array array, int i)
    {
        // The connection is opened before the insert, and the same database name is also passed to
        // AddMitarbeiter itself.
        dbScript_.OpenDatabase(database);
        // Unlike CopyDriver, staff values go to AddMitarbeiter as typed arguments, and no SQL text
        // is quoted or escaped here.
        dbScript_.AddMitarbeiter(id, ((string)RuntimeServices.Coerce(array[i + ifS_.pName], typeof(string))), RuntimeServices.UnboxInt32((array[i + ifS_.pTalent])), ((string)RuntimeServices.Coerce(array[i + ifS_.pAktTeam], typeof(string))), RuntimeServices.UnboxInt32((array[i + ifS_.pAge])), RuntimeServices.UnboxInt32((array[i + ifS_.pGeburtstag])), RuntimeServices.UnboxInt32((array[i + ifS_.pJob])), RuntimeServices.UnboxInt32((array[i + ifS_.pGehalt])), database);
        // Each call opens and closes on its own, so copying many records costs one open and one
        // close per record.
        dbScript_.CloseDatabase();
    }

    /// <summary>
    /// Recreates a driver record from the array. The row is first created under the caller's id
    /// with placeholder names. Every column, including ID itself, is then overwritten from the
    /// slots at i plus the ifS_ offsets.
    /// </summary>
    public virtual void CopyDriver(string database, int id, Array array, int i)
    {
        // This first connection serves only the placeholder insert.
        dbScript_.OpenDatabase(database);
        // Inserts the placeholder row, whose two text fields stay the literal "unknown" until the
        // Name and Vorname updates below replace them.
        dbScript_.AddDriver(id, "unknown", "unknown", database);
        dbScript_.CloseDatabase();
        // The insert runs in its own open and close pair, so the row already exists when the first
        // update looks for it under id.
        dbScript_.OpenDatabase(database);
        // Matches the placeholder row by the id passed in; with id 12 this reads " WHERE ID = 12".
        string whereString = RuntimeServices.op_Addition(" WHERE ID = ", id.ToString());
        // Moves the placeholder row to the ID stored in the array, for example "ID = 57 WHERE ID =
        // 12". This must run first, because every later update finds the row by that new ID.
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("ID = ", ((object)array[i + ifS_.fID])), whereString));
        // Rebuilt from the array's ID because the row now carries that value. Reusing the clause
        // from the line above would aim every later update at the old id.
        whereString = RuntimeServices.op_Addition(" WHERE ID = ", ((object)array[i + ifS_.fID]));
        // Text columns are wrapped in single quotes and passed through EscapeSqlText, so a name
        // such as O'Neil becomes 'O''Neil' and the apostrophe stays inside the literal.
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Name = '", EscapeSqlText(array[i + ifS_.fName])), "'"), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vorname = '", EscapeSqlText(array[i + ifS_.fVorname])), "'"), whereString));
        // Numeric columns are concatenated without quotes, so the slot's text form becomes the SQL
        // value as it is: a slot holding 3 gives "Nation = 3 WHERE ID = 57".
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Nation = ", ((object)array[i + ifS_.fNation])), whereString));
        // Each column is its own UpdateDB call with its own fragment, so the columns are written
        // one after another in the order listed.
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Talent = ", ((object)array[i + ifS_.fTalent])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("AktTeam = '", EscapeSqlText(array[i + ifS_.fAktTeam])), "'"), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Klasse = ", ((object)array[i + ifS_.fKlasse])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Age = ", ((object)array[i + ifS_.fAge])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Geburtstag = ", ((object)array[i + ifS_.fGeburtstag])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vertragsende = ", ((object)array[i + ifS_.fVertragsende])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Fahrerposition = ", ((object)array[i + ifS_.fFahrerposition])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Pic = ", ((object)array[i + ifS_.fPic])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("AktPunkte = ", ((object)array[i + ifS_.fAktPunkte])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Starts = ", ((object)array[i + ifS_.fStarts])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Siege = ", ((object)array[i + ifS_.fSiege])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Poles = ", ((object)array[i + ifS_.fPoles])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("SchnellsteRunden = ", ((object)array[i + ifS_.fSchnellsteRunden])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("WMs = ", ((object)array[i + ifS_.fWMs])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gesamtpunkte = ", ((object)array[i + ifS_.fGesamtpunkte])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gehalt = ", ((object)array[i + ifS_.fGehalt])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("WMPraemie = ", ((object)array[i + ifS_.fWMPraemie])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Siegpraemie = ", ((object)array[i + ifS_.fSiegpraemie])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gewicht = ", ((object)array[i + ifS_.fGewicht])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vertragsende_next = ", ((object)array[i + ifS_.fVertragsendeNext])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gehalt_next = ", ((object)array[i + ifS_.fGehaltNext])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("WMPraemie_next = ", ((object)array[i + ifS_.fWMPraemieNext])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Siegpraemie_next = ", ((object)array[i + ifS_.fSiegpraemieNext])), whereString));
        // AktTeam_next is one of the quoted text columns and is escaped the same way as AktTeam.
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("AktTeam_next = '", EscapeSqlText(array[i + ifS_.fAktTeamNext])), "'"), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vertragsangebot = ", ((object)array[i + ifS_.fVertragsangebot])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Nachwuchs = ", ((object)array[i + ifS_.fNachwuchs])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("AktSiege = ", ((object)array[i + ifS_.fAktSiege])), whereString));
        // Renningenieur is the last quoted text column; every update after it writes a numeric
        // value.
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Renningenieur = '", EscapeSqlText(array[i + ifS_.fRenningenieur])), "'"), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Kurvenfahrt = ", ((object)array[i + ifS_.fKurvenfahrt])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Starter = ", ((object)array[i + ifS_.fStarter])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vorsichtig = ", ((object)array[i + ifS_.fVorsichtig])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Ueberholexperte = ", ((object)array[i + ifS_.fUeberholexperte])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Blocker = ", ((object)array[i + ifS_.fBlocker])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Regenfahrer = ", ((object)array[i + ifS_.fRegenfahrer])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Teamgeist = ", ((object)array[i + ifS_.fTeamgeist])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Reifenschonend = ", ((object)array[i + ifS_.fReifenschonend])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Spritsparend = ", ((object)array[i + ifS_.fSpritsparend])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Qualifikationsexperte = ", ((object)array[i + ifS_.fQualifikationsexperte])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Sponsormagnet = ", ((object)array[i + ifS_.fSponsormagnet])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Fanliebling = ", ((object)array[i + ifS_.fFanliebling])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Siegeswillen = ", ((object)array[i + ifS_.fSiegeswillen])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Egoist = ", ((object)array[i + ifS_.fEgoist])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Reifenliebhaber = ", ((object)array[i + ifS_.fReifenliebhaber])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Teamduellant = ", ((object)array[i + ifS_.fTeamduellant])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TalentFortschritt = ", ((object)array[i + ifS_.fTalentFortschritt])), whereString));
        // The Training columns are copied the same way as the columns above, each from its own
        // ifS_ offset.
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingKurvenfahrt = ", ((object)array[i + ifS_.fTrainingKurvenfahrt])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingStarter = ", ((object)array[i + ifS_.fTrainingStarter])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingVorsichtig = ", ((object)array[i + ifS_.fTrainingVorsichtig])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingUeberholexperte = ", ((object)array[i + ifS_.fTrainingUeberholexperte])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingBlocker = ", ((object)array[i + ifS_.fTrainingBlocker])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingRegenfahrer = ", ((object)array[i + ifS_.fTrainingRegenfahrer])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingTeamgeist = ", ((object)array[i + ifS_.fTrainingTeamgeist])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingReifenschonend = ", ((object)array[i + ifS_.fTrainingReifenschonend])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingSpritsparend = ", ((object)array[i + ifS_.fTrainingSpritsparend])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingQualifikationsexperte = ", ((object)array[i + ifS_.fTrainingQualifikationsexperte])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingSponsormagnet = ", ((object)array[i + ifS_.fTrainingSponsormagnet])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingFanliebling = ", ((object)array[i + ifS_.fTrainingFanliebling])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingSiegeswillen = ", ((object)array[i + ifS_.fTrainingSiegeswillen])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingEgoist = ", ((object)array[i + ifS_.fTrainingEgoist])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingReifenliebhaber = ", ((object)array[i + ifS_.fTrainingReifenliebhaber])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingTeamduellant = ", ((object)array[i + ifS_.fTrainingTeamduellant])), whereString));
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("TrainingTalent = ", ((object)array[i + ifS_.fTrainingTalent])), whereString));
        // Pos is the last column written. A new driver column needs its own update line here,
        // reading its own ifS_ offset.
        dbScript_.UpdateDB(database, RuntimeServices.op_Addition(RuntimeServices.op_Addition("Pos = ", ((object)array[i + ifS_.fPos])), whereString));
        // Closes the connection opened for the update phase.
        dbScript_.CloseDatabase();
    }

    /// <summary>
    /// Prepares a value for a single-quoted SQL text literal by doubling each apostrophe, as
    /// standard SQL quoting requires. Null comes back as null, and any non-string slot is turned
    /// into text with ToString first.
    /// </summary>
    private static string EscapeSqlText(object value)
    {
        // For example, D'Arcy's becomes D''Arcy''s, and text without apostrophes comes back
        // unchanged.
        return value == null ? null : value.ToString().Replace("'", "''");
    }
}

/*
 * Holds the user-facing text for five interface languages and applies it to the main form. A
 * language code in ActualLanguage picks one branch of ChangeLanguage. That branch sets the
 * thread's UI culture, rewrites the captions of the form's menus, labels, buttons and file filter,
 * and refills five string tables. The caller is expected to read those tables by index. After the
 * switch, ChangeLanguage refreshes the status bar through ChangeStatus and fills the version and
 * date placeholders in the About text. ChangeStatus can also be called alone whenever the form's
 * StatusID changes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace TR1LastSecretFixer
{
    /// <summary>
    /// Mutable holder of the current language's strings; the public arrays are shared state that
    /// other code reads after ChangeLanguage has run.
    /// </summary>
    public class CLanguage
    {
        /// <summary>
        /// Indexed result messages: 0, 1, 2 and 5 carry a %1 placeholder that this class never
        /// fills, 3 and 4 are the yes and no words, 6 and 7 are the two diagnostic verdicts, and 8
        /// to 23 are progress, success and failure messages for reading, backup, checking, patching
        /// and saving.
        /// </summary>
        public string[] ResultStrings = new string[24];
        /// <summary>
        /// Level type names: index 0 is the unknown type and 1 to 10 name specific level variants,
        /// so a type index outside 0 to 10 has no entry here.
        /// </summary>
        public string[] LevelTypesStrings = new string[11];
        /// <summary>
        /// Index 0 is the word for error and index 1 is the missing-readme message, which names a
        /// readme path specific to each language.
        /// </summary>
        public string[] ErrorStrings = new string[2];
        /// <summary>
        /// About text: index 4 is a template whose %1 and %2 are replaced at the end of
        /// ChangeLanguage; the other entries are used as they stand.
        /// </summary>
        public string[] AboutStrings = new string[5];
        /// <summary>
        /// Index 0 is a status template with %1, and 1 and 2 are the OK and error words that
        /// ChangeStatus substitutes into it.
        /// </summary>
        public string[] StatusStrings = new string[3];
        /// <summary>
        /// Code that selects a branch in ChangeLanguage; any value without its own case, including
        /// null, falls to the English branch, which writes "en" back here.
        /// </summary>
        public string ActualLanguage = "en";
        /// <summary>
        /// Formatted into the About version line using the short date pattern of the culture chosen
        /// in ChangeLanguage.
        /// </summary>
        public DateTime AppDate = new DateTime(2014, 09, 18);

        /// <summary>
        /// Fills every slot with "-" so that no entry is null if it is read before the first
        /// ChangeLanguage call; the array lengths are fixed by the field initialisers.
        /// </summary>
        public CLanguage()
        {
            // Each loop runs over the full length of its array, so a change to an array size needs
            // no change here.
            for (int i = 0; i < ResultStrings.Length; i++)
                ResultStrings[i] = "-";
            for (int i = 0; i < LevelTypesStrings.Length; i++)
                LevelTypesStrings[i] = "-";
            for (int i = 0; i < ErrorStrings.Length; i++)
                ErrorStrings[i] = "-";
            for (int i = 0; i < AboutStrings.Length; i++)
                AboutStrings[i] = "-";
            for (int i = 0; i < StatusStrings.Length; i++)
                StatusStrings[i] = "-";
        }

        /// <summary>
        /// Applies the language in ActualLanguage to MainForm and to the string tables. MainForm
        /// and the controls it touches must not be null. Each branch assigns every element of all
        /// five arrays, so after a call no "-" placeholder is left. Calling it again with the same
        /// code gives the same result, because the About template is rewritten before its
        /// placeholders are replaced.
        /// </summary>
        public void ChangeLanguage(FMain MainForm)
        {
            // The match is exact and case-sensitive, so "FR" or "fr-FR" goes to the default branch
            // and switches the program to English.
            switch (ActualLanguage)
            {
                // Every localized branch sets the same controls and the same array indices as the
                // others, so adding a string means adding it to all five branches at the same
                // index.
                case "fr":
                    // The UI culture set here decides the short date pattern used for the About
                    // date after the switch.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                    MainForm.tsmiFile.Text = "&Fichier";
                    MainForm.tsmiFileOpen.Text = "&Ouvrir";
                    MainForm.tsmiFileExit.Text = "&Quitter";
                    MainForm.tsmiFileLanguages.Text = "&Langues";
                    MainForm.tsmiHelp.Text = "&Aide";
                    MainForm.tsmiHelpReadme.Text = "&Lisez-moi";
                    MainForm.tsmiHelpAbout.Text = "&A propos";
                    MainForm.lblLevelPath.Text = "Chemin du fichier:";
                    MainForm.lblResult.Text = "Résultat:";
                    MainForm.cbDoBackup.Text = "Créer une copie de sécurité.";
                    MainForm.btnOpen.Text = "&Ouvrir";
                    MainForm.btnPatch.Text = "&Patcher";
                    // The text before the bar is what the dialog shows, and the part after it
                    // lists the extensions separated by semicolons; an unbalanced description and
                    // pattern pair makes the Filter setter throw ArgumentException.
                    MainForm.ofdOpenFile.Filter = "Niveau de TR1 (*.phd, *.psx, *.sat)|*.phd;*.psx;*.sat";
                    // The %1 is filled by ChangeStatus with entry 1 or 2.
                    StatusStrings[0] = "Statut: %1.";
                    StatusStrings[1] = "OK";
                    StatusStrings[2] = "Erreur";
                    // The %1 here is left in place by this class.
                    ResultStrings[0] = "Taille: %1 bytes.";
                    ResultStrings[1] = "Type: %1";
                    ResultStrings[2] = "Lecture uniquement: %1.";
                    ResultStrings[3] = "Oui";
                    ResultStrings[4] = "Non";
                    ResultStrings[5] = "Diagnostique: %1.";
                    ResultStrings[6] = "Vous pouvez patcher ce fichier";
                    ResultStrings[7] = "Vous ne pouvez pas patcher ce fichier";
                    ResultStrings[8] = "Lecture du fichier...";
                    ResultStrings[9] = "Fichier lu correctement.";
                    ResultStrings[10] = "Erreur de lecture du fichier.";
                    ResultStrings[11] = "Création d'une copie de sécurité...";
                    ResultStrings[12] = "Copie de sécurité créée.";
                    ResultStrings[13] = "Echec de création de copie de sécurité.";
                    ResultStrings[14] = "Vérification...";
                    ResultStrings[15] = "Fichier prêt à être patché.";
                    ResultStrings[16] = "Les données du niveau sont erronées.";
                    ResultStrings[17] = "Patchage en cours...";
                    ResultStrings[18] = "Le fichier a bien été patché.";
                    ResultStrings[19] = "Echec du patchage du fichier.";
                    ResultStrings[20] = "Ce fichier est patché.";
                    ResultStrings[21] = "Sauvegarde du fichier...";
                    ResultStrings[22] = "Sauvegarde du fichier effectuée.";
                    ResultStrings[23] = "Sauvegarde du fichier échouée.";
                    LevelTypesStrings[0] = "Inconnu";
                    LevelTypesStrings[1] = "TR1 PC/MAC (Anglais) / TR1 iOS (M3)";
                    LevelTypesStrings[2] = "TR1 PC (Français)";
                    LevelTypesStrings[3] = "TR1 PC (Allemand)";
                    LevelTypesStrings[4] = "TR1 PSX PAL/NTSC-U (Anglais, Français ou Allemand)";
                    LevelTypesStrings[5] = "TR1 PSX NTSC-J (Japonais)";
                    LevelTypesStrings[6] = "TR1 PC (Anglais)";
                    LevelTypesStrings[7] = "TR1 PC (Japonais)";
                    LevelTypesStrings[8] = "TR1 PSX Beta (26/Sep/1996)";
                    LevelTypesStrings[9] = "TR1 SS PAL (Anglais)";
                    LevelTypesStrings[10] = "TR1 SS NTSC-U/NTSC-J (Anglais ou Japonais)";
                    ErrorStrings[0] = "Erreur";
                    ErrorStrings[1] = "Le fichier Lisez-Moi est manquant\n(readme\\readme_fr.pdf)";
                    AboutStrings[0] = "A propos";
                    AboutStrings[1] = "TR1 Last Secret Fixer.";
                    AboutStrings[2] = "Créé par: Sample Author.";
                    AboutStrings[3] = "Traduction française: Jean Exemple.";
                    // %1 receives the application version and %2 the formatted date once the
                    // switch ends.
                    AboutStrings[4] = "Version: %1 (%2)";
                    break;

                // Italian branch, with the same indices and controls as the French one.
                case "it":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
                    MainForm.tsmiFile.Text = "&File";
                    MainForm.tsmiFileOpen.Text = "&Apri";
                    MainForm.tsmiFileExit.Text = "E&sci";
                    MainForm.tsmiFileLanguages.Text = "&Lingue";
                    MainForm.tsmiHelp.Text = "&Aiuto";
                    MainForm.tsmiHelpReadme.Text = "&Leggimi";
                    MainForm.tsmiHelpAbout.Text = "&Informazioni";
                    MainForm.lblLevelPath.Text = "Patch del livello:";
                    MainForm.lblResult.Text = "Risultato:";
                    MainForm.cbDoBackup.Text = "Crea una copia di sicurezza.";
                    MainForm.btnOpen.Text = "&Apri";
                    MainForm.btnPatch.Text = "&Applica";
                    MainForm.ofdOpenFile.Filter = "Livello di TR1 (*.phd, *.psx, *.sat)|*.phd;*.psx;*.sat";
                    StatusStrings[0] = "Stato: %1.";
                    StatusStrings[1] = "OK";
                    StatusStrings[2] = "Errore";
                    ResultStrings[0] = "Dimensione: %1 bytes.";
                    ResultStrings[1] = "Tipo: %1";
                    ResultStrings[2] = "Sola lettura: %1.";
                    ResultStrings[3] = "Si";
                    ResultStrings[4] = "No";
                    ResultStrings[5] = "Diagnostica: %1.";
                    ResultStrings[6] = "Puoi applicare la patch a questo file";
                    ResultStrings[7] = "Non puoi applicare la patch a questo file";
                    ResultStrings[8] = "Lettura file...";
                    ResultStrings[9] = "Lettura file completata.";
                    ResultStrings[10] = "Lettura file fallita.";
                    ResultStrings[11] = "Creazione di una copia di sicurezza in corso...";
                    ResultStrings[12] = "Creazione della copia di sicurezza completata.";
                    ResultStrings[13] = "Creazione della copia di sicurezza fallita.";
                    ResultStrings[14] = "Controllo in corso...";
                    ResultStrings[15] = "File pronto per essere patchato.";
                    ResultStrings[16] = "I dati di questo livello sono errati.";
                    ResultStrings[17] = "Applicazione della patch in corso...";
                    ResultStrings[18] = "Applicazione della patch completata.";
                    ResultStrings[19] = "Applicazione della patch fallita.";
                    ResultStrings[20] = "Questo file è già stato patchato.";
                    ResultStrings[21] = "Salvataggio del file in corso...";
                    ResultStrings[22] = "Salvataggio del file completato.";
                    ResultStrings[23] = "Salvataggio del file fallito.";
                    LevelTypesStrings[0] = "Sconosciuto.";
                    LevelTypesStrings[1] = "TR1 PC/MAC (Inglese) / TR1 iOS (M3)";
                    LevelTypesStrings[2] = "TR1 PC (Francese)";
                    LevelTypesStrings[3] = "TR1 PC (Tedesco)";
                    LevelTypesStrings[4] = "TR1 PSX PAL/NTSC-U (Inglese, Francese o Tedesco)";
                    LevelTypesStrings[5] = "TR1 PSX NTSC-J (Giapponese)";
                    LevelTypesStrings[6] = "TR1 PC (Inglese)";
                    LevelTypesStrings[7] = "TR1 PC (Giapponese)";
                    LevelTypesStrings[8] = "TR1 PSX Beta (26/09/1996)";
                    LevelTypesStrings[9] = "TR1 SS PAL (Inglese)";
                    LevelTypesStrings[10] = "TR1 SS NTSC-U/NTSC-J (Inglese o Giapponese)";
                    ErrorStrings[0] = "Errore";
                    ErrorStrings[1] = "Il file Leggimi non esiste\n(readme\\readme_it.pdf)";
                    AboutStrings[0] = "Informazioni";
                    AboutStrings[1] = "TR1 Last Secret Fixer.";
                    AboutStrings[2] = "Creato da: Sample Author.";
                    AboutStrings[3] = "Traduzione italiana: Paolo Esempio.";
                    AboutStrings[4] = "Versione: %1 (%2)";
                    break;

                // Spanish branch, with the same indices and controls as the French one.
                case "es":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
                    MainForm.tsmiFile.Text = "&Archivo";
                    MainForm.tsmiFileOpen.Text = "&Abrir";
                    MainForm.tsmiFileExit.Text = "Sa&lir";
                    MainForm.tsmiFileLanguages.Text = "&Idiomas";
                    MainForm.tsmiHelp.Text = "Ay&uda";
                    MainForm.tsmiHelpReadme.Text = "Léeme";
                    MainForm.tsmiHelpAbout.Text = "&Acerca de...";
                    MainForm.lblLevelPath.Text = "Ruta del archivo:";
                    MainForm.lblResult.Text = "Resultado:";
                    MainForm.cbDoBackup.Text = "Realizar una copia de seguridad.";
                    MainForm.btnOpen.Text = "&Abrir";
                    MainForm.btnPatch.Text = "&Parchear";
                    MainForm.ofdOpenFile.Filter = "Nivel de TR1 (*.phd, *.psx, *.sat)|*.phd;*.psx;*.sat";
                    StatusStrings[0] = "Estado: %1.";
                    StatusStrings[1] = "Correcto";
                    StatusStrings[2] = "Error";
                    ResultStrings[0] = "Tamaño: %1 bytes.";
                    ResultStrings[1] = "Tipo: %1";
                    ResultStrings[2] = "Sólo lectura: %1.";
                    ResultStrings[3] = "Sí";
                    ResultStrings[4] = "No";
                    ResultStrings[5] = "Diagnóstico: %1.";
                    ResultStrings[6] = "Puedes parchear este archivo";
                    ResultStrings[7] = "No puedes parchear este archivo";
                    ResultStrings[8] = "Leyendo el archivo...";
                    ResultStrings[9] = "Archivo leído correctamente.";
                    ResultStrings[10] = "Ha ocurrido un error leyendo el archivo.";
                    ResultStrings[11] = "Realizando una copia de seguridad...";
                    ResultStrings[12] = "Copia de seguridad realizada correctamente.";
                    ResultStrings[13] = "Ha ocurrido un error realizando la copia de seguridad.";
                    ResultStrings[14] = "Comprobando...";
                    ResultStrings[15] = "Archivo listo para parchear.";
                    ResultStrings[16] = "Los datos del nivel no son correctos.";
                    ResultStrings[17] = "Parcheando...";
                    ResultStrings[18] = "Archivo parcheado correctamente.";
                    ResultStrings[19] = "Ha ocurrido un error parcheancho el archivo.";
                    ResultStrings[20] = "Este archivo ya está parcheado.";
                    ResultStrings[21] = "Guardando el archivo...";
                    ResultStrings[22] = "Archivo guardado correctamente.";
                    ResultStrings[23] = "Ha ocurrido un error guardando el archivo.";
                    LevelTypesStrings[0] = "Desconocido.";
                    LevelTypesStrings[1] = "TR1 PC/MAC (Inglés) / TR1 iOS (M3)";
                    LevelTypesStrings[2] = "TR1 PC (Francés)";
                    LevelTypesStrings[3] = "TR1 PC (Alemán)";
                    LevelTypesStrings[4] = "TR1 PSX PAL/NTSC-U (Inglés, Francés o Alemán)";
                    LevelTypesStrings[5] = "TR1 PSX NTSC-J (Japonés)";
                    LevelTypesStrings[6] = "TR1 PC (Inglés)";
                    LevelTypesStrings[7] = "TR1 PC (Japonés)";
                    LevelTypesStrings[8] = "TR1 PSX Beta (26/Sep/1996)";
                    LevelTypesStrings[9] = "TR1 SS PAL (Inglés)";
                    LevelTypesStrings[10] = "TR1 SS NTSC-U/NTSC-J (Inglés o Japonés)";
                    ErrorStrings[0] = "Error";
                    ErrorStrings[1] = "Falta el archivo Léeme\n(readme\\readme_es.pdf)";
                    AboutStrings[0] = "Acerca de...";
                    AboutStrings[1] = "TR1 Last Secret Fixer.";
                    AboutStrings[2] = "Creado por: Sample Author.";
                    AboutStrings[3] = "Traducción al español: Sample Author.";
                    AboutStrings[4] = "Versión: %1 (%2)";
                    break;

                // Hungarian branch, with the same indices and controls as the French one.
                case "hu":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("hu-HU");
                    MainForm.tsmiFile.Text = "&Fájl";
                    MainForm.tsmiFileOpen.Text = "&Megnyitás";
                    MainForm.tsmiFileExit.Text = "&Kilépés";
                    MainForm.tsmiFileLanguages.Text = "&Nyelvek";
                    MainForm.tsmiHelp.Text = "&Súgó";
                    MainForm.tsmiHelpReadme.Text = "&Olvasd el";
                    MainForm.tsmiHelpAbout.Text = "&A programról";
                    MainForm.lblLevelPath.Text = "Javítandó pálya:";
                    MainForm.lblResult.Text = "Eredmény:";
                    MainForm.cbDoBackup.Text = "Visszaállítás készítése.";
                    MainForm.btnOpen.Text = "&Megnyitás";
                    MainForm.btnPatch.Text = "&Javítás";
                    MainForm.ofdOpenFile.Filter = "TR1 pálya (*.phd, *.psx, *.sat)|*.phd;*.psx;*.sat";
                    StatusStrings[0] = "Állapot: %1.";
                    StatusStrings[1] = "OK";
                    StatusStrings[2] = "Hiba";
                    ResultStrings[0] = "Méret: %1 byte.";
                    ResultStrings[1] = "Típus: %1";
                    ResultStrings[2] = "Írásvédett: %1.";
                    ResultStrings[3] = "Igen";
                    ResultStrings[4] = "Nem";
                    ResultStrings[5] = "Meghatározás: %1.";
                    ResultStrings[6] = "Ez a fájl javítható";
                    ResultStrings[7] = "Ez a fájl nem javítható";
                    ResultStrings[8] = "Fájl beolvasása...";
                    ResultStrings[9] = "Fájl sikeresen beolvasva.";
                    ResultStrings[10] = "A fájlt nem lehetett beolvasni.";
                    ResultStrings[11] = "Visszaállítás létrehozása...";
                    ResultStrings[12] = "Sikeres visszaállítás.";
                    ResultStrings[13] = "Sikertelen visszaállítás.";
                    ResultStrings[14] = "Ellenõrzés...";
                    ResultStrings[15] = "A fájl javításra készen áll.";
                    ResultStrings[16] = "A pálya adata hibás.";
                    ResultStrings[17] = "Javítás...";
                    ResultStrings[18] = "Sikeres javítás.";
                    ResultStrings[19] = "Sikertelen javítás.";
                    ResultStrings[20] = "Ez a fájl már javított.";
                    ResultStrings[21] = "Fájl mentése...";
                    ResultStrings[22] = "A fájl mentése sikeres.";
                    ResultStrings[23] = "A fájl mentése sikertelen.";
                    LevelTypesStrings[0] = "Ismeretlen";
                    LevelTypesStrings[1] = "TR1 PC/MAC (angol) / TR1 iOS (M3)";
                    LevelTypesStrings[2] = "TR1 PC (francia)";
                    LevelTypesStrings[3] = "TR1 PC (német)";
                    LevelTypesStrings[4] = "TR1 PSX PAL/NTSC-U (angol, francia vagy német)";
                    LevelTypesStrings[5] = "TR1 PSX NTSC-J (japán)";
                    LevelTypesStrings[6] = "TR1 PC (angol)";
                    LevelTypesStrings[7] = "TR1 PC (japán)";
                    LevelTypesStrings[8] = "TR1 PSX Béta (1996/Szept/26)";
                    LevelTypesStrings[9] = "TR1 SS PAL (angol)";
                    LevelTypesStrings[10] = "TR1 SS NTSC-U/NTSC-J (angol vagy japán)";
                    ErrorStrings[0] = "Hiba";
                    ErrorStrings[1] = "Az Olvasd el fájl hiányzik\n(readme\\readme_hu.pdf)";
                    AboutStrings[0] = "A programról";
                    AboutStrings[1] = "TR1 Last Secret Fixer.";
                    AboutStrings[2] = "Készítette: Sample Author.";
                    AboutStrings[3] = "Magyar fordítás: Bence Minta.";
                    AboutStrings[4] = "Verzió: %1 (%2)";
                    break;

                // English fallback for "en" and for every unrecognised code. The stored code is
                // reset so that later calls and readers see "en".
                default:
                    ActualLanguage = "en";
                    // British English culture, so the About date follows that culture's short date
                    // pattern, which puts the day before the month.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
                    // English captions are not written here but restored from each control's Tag.
                    // This branch relies on every Tag holding a string: a non-string Tag makes the
                    // cast throw InvalidCastException, and a null Tag leaves the caption null.
                    MainForm.tsmiFile.Text = (string)MainForm.tsmiFile.Tag;
                    MainForm.tsmiFileOpen.Text = (string)MainForm.tsmiFileOpen.Tag;
                    MainForm.tsmiFileExit.Text = (string)MainForm.tsmiFileExit.Tag;
                    MainForm.tsmiFileLanguages.Text = (string)MainForm.tsmiFileLanguages.Tag;
                    MainForm.tsmiHelp.Text = (string)MainForm.tsmiHelp.Tag;
                    MainForm.tsmiHelpReadme.Text = (string)MainForm.tsmiHelpReadme.Tag;
                    MainForm.tsmiHelpAbout.Text = (string)MainForm.tsmiHelpAbout.Tag;
                    MainForm.lblLevelPath.Text = (string)MainForm.lblLevelPath.Tag;
                    MainForm.lblResult.Text = (string)MainForm.lblResult.Tag;
                    MainForm.cbDoBackup.Text = (string)MainForm.cbDoBackup.Tag;
                    MainForm.btnOpen.Text = (string)MainForm.btnOpen.Tag;
                    MainForm.btnPatch.Text = (string)MainForm.btnPatch.Tag;
                    // The file dialog's English filter is also taken from its Tag, under the same
                    // rule as the controls above.
                    MainForm.ofdOpenFile.Filter = (string)MainForm.ofdOpenFile.Tag;
                    // Unlike the control captions, the English table strings are set literally in
                    // this branch.
                    StatusStrings[0] = "Status: %1.";
                    StatusStrings[1] = "OK";
                    StatusStrings[2] = "Error";
                    ResultStrings[0] = "Size: %1 bytes.";
                    ResultStrings[1] = "Type: %1";
                    ResultStrings[2] = "Read only: %1.";
                    ResultStrings[3] = "Yes";
                    ResultStrings[4] = "No";
                    ResultStrings[5] = "Diagnostic: %1.";
                    ResultStrings[6] = "You can patch this file";
                    ResultStrings[7] = "You cannot patch this file";
                    ResultStrings[8] = "File reading...";
                    ResultStrings[9] = "File reading OK.";
                    ResultStrings[10] = "File reading failure.";
                    ResultStrings[11] = "Creating a backup...";
                    ResultStrings[12] = "Backup creating OK.";
                    ResultStrings[13] = "Backup creating failure.";
                    ResultStrings[14] = "Checking...";
                    ResultStrings[15] = "File ready to patch.";
                    ResultStrings[16] = "The level data is wrong.";
                    ResultStrings[17] = "Patching...";
                    ResultStrings[18] = "File patching OK.";
                    ResultStrings[19] = "File patching failure.";
                    ResultStrings[20] = "This file is patched.";
                    ResultStrings[21] = "Saving the file...";
                    ResultStrings[22] = "File saving OK.";
                    ResultStrings[23] = "File saving failure.";
                    LevelTypesStrings[0] = "Unknowed.";
                    LevelTypesStrings[1] = "TR1 PC/MAC (English) / TR1 iOS (M3)";
                    LevelTypesStrings[2] = "TR1 PC (French)";
                    LevelTypesStrings[3] = "TR1 PC (German)";
                    LevelTypesStrings[4] = "TR1 PSX PAL/NTSC-U (English, French or German)";
                    LevelTypesStrings[5] = "TR1 PSX NTSC-J (Japanese)";
                    LevelTypesStrings[6] = "TR1 PC (English)";
                    LevelTypesStrings[7] = "TR1 PC (Japanese)";
                    LevelTypesStrings[8] = "TR1 PSX Beta (26/Sep/1996)";
                    LevelTypesStrings[9] = "TR1 SS PAL (English)";
                    LevelTypesStrings[10] = "TR1 SS NTSC-U/NTSC-J (English or Japanese)";
                    ErrorStrings[0] = "Error";
                    ErrorStrings[1] = "The file Readme is missing\n(readme\\readme_en.pdf)";
                    AboutStrings[0] = "About";
                    AboutStrings[1] = "TR1 Last Secret Fixer.";
                    AboutStrings[2] = "Create by: Sample Author.";
                    AboutStrings[3] = "English translation: Sample Author.";
                    AboutStrings[4] = "Version: %1 (%2)";
                    break;
            }

            // Runs after the switch so that the status bar is rebuilt from the StatusStrings of
            // the new language rather than the previous one.
            ChangeStatus(MainForm);

            //Sustituimos los valores en algunos textos
            AboutStrings[4] = AboutStrings[4].Replace("%1", Application.ProductVersion);
            // Replaces %1 with the version first and then %2 with AppDate. The pattern string
            // comes from the UI culture set above, while ToString formats with the thread's
            // CurrentCulture, which this class does not change. That culture supplies the date
            // separator and any month names. With en-GB the pattern is dd/MM/yyyy, so the day
            // comes first.
            AboutStrings[4] = AboutStrings[4].Replace("%2", AppDate.Date.ToString(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));
        }

        /// <summary>
        /// Writes "status template with the OK or error word" into the form's status label, based
        /// on MainForm.StatusID. Before the first ChangeLanguage call the template is "-" with no
        /// %1, so the label just shows "-".
        /// </summary>
        public void ChangeStatus(FMain MainForm)
        {
            // Only the value 1 counts as an error; every other value, including 0 and negatives,
            // shows OK.
            switch (MainForm.StatusID)
            {
                // With English strings this gives "Status: Error.".
                case 1:
                    MainForm.tsslStatusText.Text = StatusStrings[0].Replace("%1", StatusStrings[2]);
                    break;

                // With English strings this gives "Status: OK.".
                default:
                    MainForm.tsslStatusText.Text = StatusStrings[0].Replace("%1", StatusStrings[1]);
                    break;
            }
        }
    }
}

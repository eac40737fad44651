/*
 * Drives an augmented-reality info screen from Vuforia tracking. Every frame it asks the tracker's
 * state manager which trackables are active. For each one it writes the target name into a UI text
 * and switches on the button, description text and panel. When the name matches one of nine
 * hard-coded targets, it also fills in the description and rewires the button. The button's click
 * handler reads SoundChanges.bilang at the moment of the click to pick one of three narration
 * clips, which playSound loads from Resources and plays on an AudioSource that Start creates. The
 * static soundsystem flag lets any class ask for a stop: Update stops the source while the flag is
 * set, and each matched target clears the flag again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using System.Reflection;
using System.Linq.Expressions;
using Vuforia;

namespace Vuforia
{
// Use this script to getting data from Target, detected target or tracked target


public class dataTarget : MonoBehaviour
{
	/// <summary>
	/// Object whose Text component shows the active trackable's name. Update calls
	/// GetComponent&lt;Text&gt;() on it every frame, so this object must carry a UI Text, or
	/// reading .text on the null lookup result throws.
	/// </summary>
	public Transform TextTargetName;
	/// <summary>
	/// Text that receives the long description for a recognised target. It is switched on for any
	/// active trackable, but its content changes only when the name matches one of the branches in
	/// Update.
	/// </summary>
	public Transform TextDescription;
	/// <summary>
	/// Button that plays narration. Update fetches its Button component and replaces the onClick
	/// listeners whenever a known target is active, so the handler always belongs to the known
	/// target processed most recently.
	/// </summary>
	public Transform ButtonAction;
	/// <summary>
	/// Only ever switched on here. No component is read from it, and nothing in this class switches
	/// it off again.
	/// </summary>
	public Transform PanelDescription;

	/// <summary>
	/// Public, so it appears in the inspector, but Start overwrites this field with a newly added
	/// AudioSource. A source assigned in the inspector is therefore never the one playSound uses.
	/// </summary>
	public AudioSource soundTarget;
	/// <summary>
	/// Holds the clip most recently loaded by playSound. Each click overwrites it before it is
	/// handed to soundTarget.clip.
	/// </summary>
	public AudioClip clipTarget;
	/// <summary>
	/// Static, so one value is shared by every dataTarget instance and can be set from any class
	/// without a reference to this component. While it is true, Update stops soundTarget at the
	/// start of each frame. Within this class it is only ever set to false, which each
	/// recognised-target branch does.
	/// </summary>
	public static bool soundsystem = false;
	int bilang = 0;

	// Start is called before the first frame update
	void Start()
	{
		// Gives this component its own AudioSource on this GameObject. Unity calls Start before
		// the first Update, so the Stop call in Update and the Play call in playSound always find
		// a non-null source here. Each enabled dataTarget adds one more source to its GameObject.
		soundTarget = gameObject.AddComponent<AudioSource>();

	}

	// Update is called once per frame
	void Update()
	{	
		// Checked before the trackable loop. If the flag was raised since the last frame, playback
		// stops here first; a matched target later in the same frame then clears the flag, so the
		// stop happens once per request. If no known target is active, the flag stays true and the
		// source is stopped again every frame, so any clip started meanwhile is cut off on the
		// next frame.
		if(soundsystem == true){
			// Halts whatever narration is playing. The next Play call in playSound starts its clip
			// from the beginning.
			soundTarget.Stop();
		}
		//This code will check change of every target that detectable or save in Vuforia Dataset (Developer Database)
		StateManager stateManager = TrackerManager.Instance.GetStateManager ();
		// Asks Vuforia's state manager for the trackable behaviours it currently reports as
		// active. Polling every frame lets the UI follow tracking without any event handlers. When
		// nothing is tracked, the loop body never runs and the UI keeps whatever it last showed.
		IEnumerable<TrackableBehaviour> activeTrackables = stateManager.GetActiveTrackableBehaviours();

		// Each active trackable is processed in turn against the same shared UI objects. With two
		// targets in view, say Juan_Luna enumerated first and Antonio_Luna second, the second
		// overwrites the name, description and button listener set by the first, and that is what
		// the user sees and hears.
		foreach (TrackableBehaviour trackable in activeTrackables){ 

			// This is the string matched below against the hard-coded target names. The comparison
			// is exact and case-sensitive, so it must equal the dataset name character for
			// character: "Jose_Rizal" matches, but "jose_rizal" or "Jose Rizal" matches no branch.
			string name = trackable.TrackableName; //get Target(Trackable) Name

		    // Casts the underlying trackable to ImageTarget so its physical size can be read. The
		    // size is used only in the log line below.
		    ImageTarget imageTarget = trackable.Trackable as ImageTarget;
			// GetSize returns the target's dimensions as a pair: width in x, height in y.
			Vector2 size = imageTarget.GetSize();
			// Logs once per active target per frame, for example "Active image target:Juan_Luna
			// -size: 0.2, 0.3". The console therefore receives about one line per frame for as
			// long as a target stays in view.
			Debug.Log("Active image target:"+ name +"  -size: " + size.x + ", " + size.y);

			//This code to show text name of Target(Trackable)
			TextTargetName.GetComponent<Text>().text=name;

			// These three are switched on for any active trackable, including one whose name
			// matches none of the branches. In that case only the name text changes, while the
			// description and button keep whatever the last known target set.
			ButtonAction.gameObject.SetActive(true); 
			TextDescription.gameObject.SetActive(true);
			// Nothing in this class deactivates these objects, so once any target has been seen
			// they remain visible after tracking is lost.
			PanelDescription.gameObject.SetActive(true);
		
			// The branches are separate if statements rather than else-if, but all nine names
			// differ, so at most one matches per trackable. An unmatched name falls through every
			// branch with no effect beyond the shared lines above.
			if (name == "Jose_Rizal"){
				// Clearing first keeps exactly one listener on the button. Without it, each frame
				// the target stayed tracked would add another copy, and a single click after, say,
				// 60 tracked frames would start the clip 60 times in a row.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// The anonymous delegate is what the button runs on click. It refers to this
				// component only to call playSound, and otherwise reads static state, so its
				// effect depends on values current at click time rather than on this frame.
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// SoundChanges.bilang is read when the click happens, not when the listener is
					// added, so changing it while the target stays tracked changes which clip the
					// next click plays. Values 1, 2 and 3 pick the first, second and third
					// narration. Any other value, including 0, passes none of the three checks,
					// and the click plays nothing.
					if(SoundChanges.bilang == 1){
						// The path is relative to a Resources folder and carries no file
						// extension. With bilang equal to 1, the click loads the asset at
						// "sounds/JoseRizal1".
						playSound("sounds/JoseRizal1");
					}
					// bilang has a single value during one click, so only one of these three
					// independent checks can pass, and playSound runs at most once per click.
					if(SoundChanges.bilang == 2){
						// With bilang equal to 2, the click loads "sounds/JoseRizal2" and replaces
						// any narration still playing on the shared source.
						playSound("sounds/JoseRizal2");
					}
					// Third and last option; values above 3 play nothing.
					if(SoundChanges.bilang == 3){
						// With bilang equal to 3, the click loads "sounds/JoseRizal3".
						playSound("sounds/JoseRizal3");
					}
				
				});
				// Cleared after the stop check at the top of Update has already run this frame. A
				// stop request is therefore honoured for exactly that frame and released as soon
				// as this target is seen.
				soundsystem = false; 
				// The whole description is a string literal reassigned every frame while this
				// target is tracked, so any runtime edit to the Text is overwritten on the next
				// frame. Content changes belong in this literal.
				TextDescription.GetComponent<Text>().text="DR. JOSE RIZAL\n\n\nBRIEF LIFE HISTORY \n\n•	Dr. Jose P. Rizal's real name is José Protasio Rizal Mercado y Alonso Realonda. He was born on June 19, 1861 in Calamba, Laguna, Philippines. He died on December 31, 1896 in Bagumbayan Manila, Philippines. Jose Rizal's parents are Francisco Engracio Rizal Mercado y Alejandro (1818–1898) and Teodora Morales Alonzo Realonda y Quintos (1826–1911). Rizal was the seventh child of their eleven children. \n\nEDUCATION \n\n•	Jose Rizal attended the Ateneo Municipal de Manila, graduating at the age of 16 with highest honors. He took a post-graduate course there in land surveying. \n•	In 1878, he also enrolled in the University of Santo Tomas as a medical student. He later quit the school, alleging discrimination against Filipino students by the Dominican professors. \n•	In May of 1882, He enrolled at the Universidad Central de Madrid. In June of 1884, he received his medical degree at the age of 23; the following year, he also graduated from the Philosophy and Letters department. \n•	He next went to the University of Paris and then the University of Heidelberg to complete further study in the field of ophthalmology. He studied under the famed professor Otto Becker. Rizal finished his second doctorate in 1887. \n\nNOVELS and OTHER WORKS \n\n•	Rizal wrote Noli Me Tangere in Spanish; it was published in 1887 in Berlin.  \n•	In 1891, Rizal published a sequel, titled El Filibusterismo. \n\nEXILE and COURTSHIP \n\n•	In 1892, Rizal returned to the Philippines. He was almost immediately accused of being involved in the brewing rebellion and was exiled to Dapitan City. Rizal would stay there for four years, teaching school and encouraging agricultural reforms. \n•	In Dapitan, Rizal met and fell in love with Josephine Bracken, The couple applied for marriage license but were denied by the Church (which had excommunicated Rizal). \n\nTRIAL and EXECUTION \n\n•	The Philippine Revolution broke out in 1896. Rizal denounced the violence and received permission to travel to Cuba in order to tend victims of yellow fever in exchange for his freedom. Bonifacio and two associates sneaked aboard the ship to Cuba before it left the Philippines, trying to convince Rizal to escape with them, but Rizal refused. \n•	He was arrested by the Spanish on the way, taken to Barcelona, and then extradited to Manila for trial. Jose Rizal was tried by court-martial, charged with conspiracy, sedition, and rebellion. \n•	Despite a lack of any evidence of his complicity in the Revolution, Rizal was convicted on all counts and given the death sentence. \n•	He was allowed to marry Josephine two hours before his execution by firing squad on December 30, 1896. Jose Rizal was just 35 years old. \n\nJOSE RIZAL'S LEGACY \n\n•	Spurred on by Rizal's martyrdom, the Philippine Revolution continued until 1898. With assistance from the United States, the Philippine archipelago was able to defeat the Spanish army. The Philippines declared its independence from Spain on June 12, 1898. It was the first democratic republic in Asia. \n\nGREATEST CONTRIBUTIONS \n\n•	Jose Rizal wrote El Filibusterismo and Noli Me Tangere, which paved the way for a Filipino uprising against Spain. His novels and writing opened the eyes of all Filipino and gave them the braveness to strive against. \n•	Rizal wrote manifesto that expressed his disapproval of the armed revolution against Spain. He said that he was always opposed. Fought, and made clear that armed revolution was impossible, absurd and disastrous. He explained that reforms must also come from above because reforms that come from below are upheavals both violent and transitory. \n•	He led the Philippine Independence by fighting reforms through writings instead a bloody revolution. Reform movement has became an indirect way to our country’s freedom. His novels and writings opened the eyes of Filipino. He fought passively and proved that “The pen is mightier than the sword”. \n•	He believed that our freedom can be achieved or can be won without using force and declaring war against our colonists. He also believed that the children are our hope, that the children will be the one who will seek and fight for our freedom like the way he did. \n•	He sacrificed his life for the freedom of our country and became a good example of true Nationalism.";
			}

			// Same shape as the branch above, with its own clip set. Each branch hard-codes its
			// paths rather than building them from the trackable name, because the names carry
			// underscores and the clip names don't.
			if (name == "Andres_Bonifacio"){
				// Removing listeners here also discards the handler that a previously tracked
				// target installed, so switching from "Jose_Rizal" to this target makes the next
				// click play this target's clips instead.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Every path in this handler starts with "sounds/AndresBonifacio" and ends with
				// the option number.
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// Trace: bilang equal to 1 at click time sends "sounds/AndresBonifacio1" to
					// playSound.
					if(SoundChanges.bilang == 1){
						// The path is loaded from Resources each time the button is clicked, not
						// once when the listener is added.
						playSound("sounds/AndresBonifacio1");
					}
					// Second option; with bilang equal to 2 the other two checks fail.
					if(SoundChanges.bilang == 2){
						// Loads "sounds/AndresBonifacio2".
						playSound("sounds/AndresBonifacio2");
					}
					// Third option; bilang equal to 3 reaches only this check.
					if(SoundChanges.bilang == 3){
						// Loads "sounds/AndresBonifacio3".
						playSound("sounds/AndresBonifacio3");
					}
				});
				// Releases any pending stop request once this target is processed, same as in
				// every other recognised branch.
				soundsystem = false;
				// Rewritten every frame while this target is active, replacing whichever
				// description the previously processed target left.
				TextDescription.GetComponent<Text>().text="ANDRES BONIFACIO de CASTRO\n\n\nBRIEF LIFE HISTORY \n\n•	Andres Bonifacio was born on November 30, 1863, in Tondo, Manila. His father Santiago was a tailor, a local politician and a boatman who operated a river-ferry; his mother, Catalina de Castro, was employed in a cigarette-rolling factory. The couple worked extremely hard to support Andres and his five younger siblings, but in 1881 Catalina caught tuberculosis ('consumption') and died. The following year, Santiago also became ill and passed away. At the age of 19, Andres Bonifacio was forced to give up plans for higher education and begin working full-time to support his orphaned younger siblings. He worked for the British trading company J.M. Fleming & Co. as a broker or corredor for local raw materials such as tar and rattan. \n\nFAMILY LIFE \n\n•	Andres Bonifacio's tragic family history during his youth seems to have followed him into his adulthood. He married twice but had no surviving children at the time of his death. his first wife, Monica, came from the Palomar neighborhood of Bacoor. She died young of leprosy (Hansen's disease) Bonifacio's second wife, Gregoria de Jesus, came from the Calookan area of metro Manila. They married when he was 29 and she was just 18; their only child, a son, died as an infant. \n\nESTABLISHMENT of KATIPUNAN \n\n•	In 1892, Bonifacio joined Jose Rizal's new organization La Liga Filipina. \n•	After Rizal's arrest and deportation, Andres Bonifacio and others revived La Liga to continue pressure on the Spanish government to free the Philippines. \n•	Katipunan, or Kataastaasang Kagalannalangang Katipunan ng mga Anak ng Bayan was dedicated to armed resistance against the colonial government. Made up mostly of people from the middle and lower classes.  \n•	In 1895, Andres Bonifacio became the top leader or Presidente Supremo of the Katipunan. Along with his friends Emilio Jacinto and Pio Valenzuela, Bonifacio also put out a newspaper called the Kalayaan, or 'Freedom.' Over the course of 1896, under Bonifacio's leadership, Katipunan grew from about 300 members at the beginning of the year to more than 30,000 in July. With a militant mood sweeping the nation, and a multi-island network in place, Bonifacio's Katipunan was prepared to start fighting for freedom from Spain. \n\nPHILIPPINES UPRISING BEGINS \n\n•	Bonifacio kicked off the revolt by leading thousands of his followers to tear up their community tax certificates or cedulas. This signaled their refusal to pay any more taxes to the Spanish colonial regime. Bonifacio named himself President and commander-in-chief of the Philippines revolutionary government, declaring the nation's independence from Spain on August 23. He issued a manifesto, dated August 28, 1896, calling for 'all towns to rise simultaneously and attack Manila,' and sent generals to lead the rebel forces in this offensive. \n\nRIVALRY WITH AGUINALDO \n\n•	As a more successful military leader and a member of a much wealthier, more influential family, Emilio Aguinaldo felt justified in forming his own rebel government in opposition to Bonifacio's.  \n•	To Bonifacio's shame, he not only lost the presidency to Aguinaldo but was appointed to the lowly post of Secretary of the Interior. When Daniel Tirona questioned his fitness even for that job, based on Bonifacio's lack of a university education, the humiliated former president pulled a gun and would have killed Tirona if a bystander had not stopped him. \n\nSHAM TRIAL and EXECUTION \n\n•	After Emilio Aguinaldo 'won' the rigged election at Tejeros, Andres Bonifacio refused to recognize the new rebel government. Aguinaldo sent a group to arrest Bonifacio; the opposition leader did not realize that they were there with ill intent, and allowed them into his camp. They shot down his brother Ciriaco, seriously beat his brother Procopio, and some reports say that they also raped his young wife Gregoria. \n•	Aguinaldo had Bonifacio and Procopio tried for treason and sedition. After a one-day sham trial, in which the defense lawyer averred their guilt rather than defending them, both Bonifacios were convicted and sentenced to death. \n•	Aguinaldo commuted the death sentence on May 8 but then reinstated it. On May 10, 1897, both Procopio and Andres Bonifacio likely were shot dead by a firing squad. \n\nGREATEST CONTRIBUTIONS \n\n•	Andres Bonifacio was one of the key figures of the Philippine revolution. \n•	He was the head of a secret organization called Katipunan, which was discovered by Spanish authorities in 1896, jump-starting the revolution. They proclaimed a revolutionary government and began fighting, with Bonifacio personally leading the attack on San Juan del Monte, an important military site for the Spanish. \n•	Bonifacio was important because of his tactical skills; he led some battles personally, and planned others from afar. \n•	He also commissioned the first Philippine national anthem and became a de facto leader of the revolution for a while. \n•	After the republic was established, he lost the selection for president, but proclaimed that it was fraudulent. He was subsequently arrested, tried and executed for treason. Today, he is remembered as a national hero, and some historians see him as the first president, due to his role in the revolutionary government.";
			}

			// Matches only the exact trackable name "Emilio_Aguinaldo".
			if (name == "Emilio_Aguinaldo"){
				// Strips the previous target's handler so only this target's clips can play from
				// the button.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Clip paths in this handler use the prefix "sounds/EmilioAguinaldo".
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// Checked at click time; a value of 0 or 4 skips all three checks and nothing
					// plays.
					if(SoundChanges.bilang == 1){
						// With bilang equal to 1, the asset at "sounds/EmilioAguinaldo1" is loaded
						// and played once.
						playSound("sounds/EmilioAguinaldo1");
					}
					// Second narration option.
					if(SoundChanges.bilang == 2){
						// With bilang equal to 2, loads "sounds/EmilioAguinaldo2".
						playSound("sounds/EmilioAguinaldo2");
					}
					// Third narration option.
					if(SoundChanges.bilang == 3){
						// With bilang equal to 3, loads "sounds/EmilioAguinaldo3".
						playSound("sounds/EmilioAguinaldo3");
					}
				});
				// Clearing the flag each frame this target is tracked means a stop requested from
				// elsewhere takes effect for a single frame only while this target is in view.
				soundsystem = false;
				// The description literal ends with two line breaks, so the Text shows trailing
				// blank space after the last item.
				TextDescription.GetComponent<Text>().text="EMILIO AGUINALDO FAMY\n\n\nBRIEF LIFE HISTORY \n\n•	Emilio Aguinaldo y Famy was the seventh of eight children born to a wealthy mestizo family in Cavite on March 22, 1869. His father, Carlos Aguinaldo y Jamir, was the town mayor or gobernadorcillo of Old Cavite. Emilio's mother was Trinidad Famy y Valero. As a boy, he went to elementary school and attended secondary school at the Colegio de San Juan de Letran, but had to drop out before earning his high school diploma when his father passed away in 1883. Emilio stayed home to assist his mother with the family agricultural holdings. On January 1, 1895, Emilio Aguinaldo made his first foray into politics with an appointment as Cavite's capitan municipal. Like fellow anti-colonial leader Andres Bonifacio, he also joined the Masons. \n\nTHE SPANISH-AMERICAN WAR \n\n•	In the spring of 1898, events half a world away overtook Aguinaldo and the Filipino rebels. The United States naval vessel USS Maine exploded and sank in Havana Harbor, Cuba in February. Public outrage at Spain's supposed role in the incident, fanned by sensationalist journalism, providing the US with a pretext to start the Spanish-American War on April 25, 1898. \n•	Aguinaldo sailed back to Manila with the US Asian Squadron, which defeated the Spanish Pacific Squadron in the May 1 Battle of Manila Bay. By May 19, 1898, Aguinaldo was back on his home soil. On the 12th of June, 1898, the revolutionary leader declared the Philippines independent, with himself as the unelected President. He commanded Filipino troops in the battle against the Spanish. Meanwhile, close to 11,000 American troops cleared Manila and other Spanish bases of colonial troops and officers. On December 10, Spain surrendered its remaining colonial possessions (including the Philippines) to the US in the Treaty of Paris. \n\nAGUINALDO AS PRESIDENT \n\n•	Emilio Aguinaldo was officially inaugurated as the first president and dictator of the Philippine Republic in January of 1899. Prime Minister Apolinario Mabini headed the new cabinet. However, the United States did not recognize this new independent Filipino government. \n•	Indeed, although Aguinaldo and other Filipino leaders were unaware of it initially, Spain had handed over direct control of the Philippines to the United States in return for $20 million, as agreed in the Treaty of Paris. Despite rumored promises of independence made by US military officers eager for Filipino help in the war, the Philippine Republic was not to be a free state. It had simply acquired a new colonial master. \n\nRESISTANCE TO AMERICAN OCCUPATION \n\n•	Aguinaldo responded to the American 'Benevolent Assimilation Proclamation' as follows: 'My nation cannot remain indifferent in view of such violent and aggressive seizure of a portion of its territory by a nation which has arrogated to itself the title 'Champion of Oppressed Nations.' Thus it is that my government is disposed to open hostilities if the American troops attempt to take forcible possession.I denounce these acts before the world in order that the conscience of mankind may pronounce its infallible verdict as to who are the oppressors of nations and the oppressors of mankind.Upon their heads be all the blood which may be shed!' \n•	April 1, 1901. Emilio Aguinaldo formally surrendered, swearing allegiance to the United States of America. He then retired to his family farm in Cavite. His defeat marked the end of the First Philippine Republic, but not the end of the guerrilla resistance. \n\nWORLD WAR II and COLLABORATION \n\n•	Emilio Aguinaldo continued to be an outspoken advocate of independence for the Philippines. His organization, the Asociacion de los Veteranos de la Revolucion(Association of Revolutionary Veterans), worked to ensure that former rebel fighters had access to land and pensions. \n•	In 1935, the Philippine Commonwealth held its first elections after decades of American rule. Then aged 66, Aguinaldo ran for president but was soundly defeated by Manuel Quezon. \n•	When Japan seized the Philippines during World War II, Aguinaldo cooperated with the occupation. He joined the Japanese-sponsored Council of State and made speeches urging an end to Filipino and American opposition to the Japanese occupiers. After the US recaptured the Philippines in 1945, the septuagenarian Emilio Aguinaldo was arrested and imprisoned as a collaborator. However, he was quickly pardoned and released, and his reputation was not too severely tarnished by this war-time indiscretion. \n\nEMILIO AGUINALDO'S DEATH and LEGACY \n\n•	On February 6, 1964, the 94-year-old first president of the Philippines passed away due to a coronary thrombosis. He left behind a complicated legacy. To his credit, Emilio Aguinaldo fought long and hard for independence for the Philippines and worked tirelessly to secure veterans' rights. On the other hand, he ordered the execution of rivals including Andres Bonifacio and collaborated with the brutal Japanese occupation of the Philippines. \n•	Although today Aguinaldo is often heralded as a symbol of the democratic and independent spirit of the Philippines, he was a self-proclaimed dictator during his short period of rule. Other members of the Chinese/Tagalog elite, such as Ferdinand Marcos, later would wield that power more successfully. \n\nGREATEST CONTRIBUTIONS \n\n•	First (and only) president of the First Republic (Malolo Republic). \n•	Signed the Pact of Biak-na-Bato, creating a truce between the Spanish and Philippine revolutionaries. \n•	Known as the President of the Revolutionary Government. \n•	Led the Philippines in the Spanish-Philippine War and the American-Philippine War. \n•	As the president, he ordered the creation of the Philippine flag and composition of the national anthem, and declared the nation’s independence from Spain on June 12, 1898. \n\n";
			}

			// Matches only "Apolinario_Mabini"; the clip prefix below drops the underscore.
			if (name == "Apolinario_Mabini"){
				// Clearing before adding keeps the listener count at one no matter how many frames
				// this target stays tracked.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Clip paths in this handler use the prefix "sounds/ApolinarioMabini".
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// First option, chosen when bilang is 1 at click time.
					if(SoundChanges.bilang == 1){
						// Loads "sounds/ApolinarioMabini1".
						playSound("sounds/ApolinarioMabini1");
					}
					// Second option, chosen when bilang is 2.
					if(SoundChanges.bilang == 2){
						// Loads "sounds/ApolinarioMabini2".
						playSound("sounds/ApolinarioMabini2");
					}
					// Third option, chosen when bilang is 3.
					if(SoundChanges.bilang == 3){
						// Loads "sounds/ApolinarioMabini3".
						playSound("sounds/ApolinarioMabini3");
					}
				});
				// Same clear as in the other branches; it runs every frame this target is active.
				soundsystem = false;
				// Replaces the description every frame while this target is tracked.
				TextDescription.GetComponent<Text>().text="APOLINARIO MABINI MARANAN\n\n\nBRIEF LIFE HISTORY \n\n•	Like fellow Philippine revolutionaries Jose Rizal and Andres Bonifacio, lawyer Apolinario Mabini, the first prime minister of the Philippines, did not live to see his 40th birthday but became known as the brains and conscience of the revolution that would permanently alter the Philippines' government. During his short life, Mabini suffered from paraplegia — paralysis of the legs — but had a powerful intellect and was known for his political savvy and eloquence. \n\nEARLY LIFE \n\n•	Apolinario Mabini y Maranan was born the second of eight children on July 23, 1864.  \n•	Apolinario was remarkably clever and studious despite his family's poverty. and studied at a school in Tanawan under the tutelage of Simplicio Avelino, working as a houseboy and tailor's assistant to earn his room and board. He then transferred to a school. \n•	In 1881, at the age of 17, Mabini won a partial scholarship to Manila's Colegio de San Juan de Letran, once again working through school by teaching younger students Latin at three different local institutions. \n\nEDUCATION \n\n•	Apolinario earned his Bachelors degree and official recognition as a Professor of Latin in 1887 and went on to study law at the University of Santo Tomas. \n•	It took him six years to complete his law degree since he worked long hours as a law clerk and a court transcriptionist in addition to his studies, but he ultimately earned his law degree in 1894 at the age of 30. \n\nPOLITICAL ACTIVITIES \n\n•	While at school, Mabini supported the Reform Movement, which was a conservative group mainly made up of middle and upper-class Filipinos calling for changes to Spanish colonial rule, rather than outright Philippine independence, which included the intellectual, author, and physician Jose Rizal. \n•	In 1895, Mabini was admitted to the lawyer's bar and worked as a newly-minted lawyer in the Adriano law offices in Manila while he also served as the secretary of the Cuerpo de Comprimisarios. However, early in 1896, Apolinario Mabini contracted polio, which left his legs paralyzed. \n\nTHE PHILIPPINE REVOLUTION \n\n•	Aguinaldo ordered his men to bring the author of the war manifesto to him, and they had to carry the disabled Mabini over the mountains on a stretcher to Cavite. \n•	Mabini reached Aguinaldo's camp on June 12, 1898, and soon became one of the general's primary advisers. That same day, Aguinaldo declared the Philippines' independence, with himself as the dictator.  \n\nESTABLISHING THE NEW GOVERNMENT \n\n•	On July 23, 1898, Mabini was able to talk Aguinaldo out of ruling the Philippines as an autocrat by convincing the new president to modify his plans and establish a revolutionary government with an assembly rather than a dictatorship. In fact, Apolinario Mabini's power of persuasion over Aguinaldo was so strong that his detractors called him the 'Dark Chamber of the President' while his admirers named him 'the Sublime Paralytic.' \n•	Mabini continued to work toward fashioning a better country. Mabini wrote most of Aguinaldo's presidential decrees. He also molded policy on the organization of the provinces, the judicial system, and the police, as well as property registration and military regulations. \n•	Aguinaldo appointed him to the Cabinet as Secretary of Foreign Affairs and President of the Council of Secretaries where Mabini exercised significant influence over the drafting of the first constitution for the Philippine Republic. \n\nFINAL DAYS \n\n•	On February 26, 1903, Mabini returned to the Philippines where American officials offered him a plush government position as a reward for agreeing to take the fealty oath, but Mabini refused, releasing the following statement: 'After two long years I am returning, so to speak, completely disoriented and, what is worse, almost overcome by disease and sufferings. Nevertheless, I hope, after some time of rest and study, still to be of some use, unless I have returned to the Islands for the sole purpose of dying. \n•	Sadly, his words were prophetic. Mabini continued to speak and write in support of Philippine independence over the next several months. He fell ill with cholera, which was rampant in the country after years of war, and died on May 13, 1903, at only 38 years old. \n\nGREATEST CONTRIBUTIONS \n\n•	Apolinario Mabini dedicated his life so that Filipinos could attain independence from the Spanish government. Known as 'the Brains of the Revolution'. \n•	He was the first Prime Minister of the Philippines. \n•	He created decrees and revised the first Constitution called the Malolos Constitution for the First Philippine Republics.";
			}

			// "Juan_Luna" and "Antonio_Luna" share a surname, but the exact string comparison
			// keeps their branches apart, and their clip prefixes differ ("JuanLuna" and
			// "AntonioLuna").
			if (name == "Juan_Luna"){
				// Drops any handler left by the last known target before installing this one.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Clip paths in this handler use the prefix "sounds/JuanLuna".
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// bilang 1 selects the first clip.
					if(SoundChanges.bilang == 1){
						// Loads "sounds/JuanLuna1".
						playSound("sounds/JuanLuna1");
					}
					// bilang 2 selects the second clip.
					if(SoundChanges.bilang == 2){
						// Loads "sounds/JuanLuna2".
						playSound("sounds/JuanLuna2");
					}
					// bilang 3 selects the third clip.
					if(SoundChanges.bilang == 3){
						// Loads "sounds/JuanLuna3".
						playSound("sounds/JuanLuna3");
					}
				});
				// Clears the stop request after this frame's stop check has already run.
				soundsystem = false;
				// Overwrites the description each frame while this target is processed.
				TextDescription.GetComponent<Text>().text="JUAN LUNA NOVICIO\n\n\nBRIEF LIFE HISTORY \n\n•	Juan Luna was born on the 23rd of October, 1857, in Badoc, province of Ilocos Norte, island of Luzon. To be notable seems a quality inherent in his name. Manuel, his older brother, who died in the flower of his years, was a musician and artist from the heart, and, according to Juan Luna, had a stronger disposition toward painting than he had himself; Jose, younger than he, is one of the most able surgeons of the Archipelago, and faces a most brilliant future; the other ones who are still preparing for their careers have begun to win prizes in thier concourses. \n•	Our artist obtained his elementary instruction in the colege of the Jesuit Fathers, and a proof of the wide horizon which the Philippines open to its youth is that Manuel and Juan, who had no hope of becoming more than their parents, had to study pilotage, a profession which, good as it may be, did not correspond with their aptitudes. At the age of seventeen, Juan and his brother were already sailing the China Sea, first as apprentices, and later as pilots. Nevertheless, to both of them the sea offered something more than a way for ships; Manuel heard harmonies in the waves, and Juan saw light combinations, tones, and colors. \n\nHIS ART \n\n•	His taste for his vocation was awakened when he saw the drawings of his brother, Jose; he found them easy and copied them. Later he entered the Academia de Manila, and after a time took his master an Indio from the Philippines - not from India - named Guerrero and with him he studied Nature and for the first time handled colors. But soon the palette of the master, as before that the lithographs of the Academy, offered no further mysteries to the talents of Juan Luna, and so his family decided at last to send him to Europe, together with his brother. \n•	There in that city, where every artist gather this freshest laurels, he contracted an intimagte friendship with Maximo Benlliure, the creator in Spain of a smiling sculpture. There he painted his first picture 'Daphne and Cloe', which was awarded a silver medal at the Liceo de Manila; there, too, inspired by his master's work, 'The Last Days of Numancia', he painted 'The Death of Cleopatra', which was awarded a second prize in the Madrid Exposition of 1881, and which made a vivid impression on the entire press. \n\nTHE SPOLIARIUM \n\n•	In July, 1883, he began work on 'The Spoliarium', unterrified by any obstacle. After eight months, and at great sacrifice, he completed it, and astounded all who came to his studio in the Via Margutta. The great Morelli saluted him with enthusiasm and recommended him to the admiration of his pupils. The Roman press, surprised in the encountering of his name, made him generally known. 'The Spoliarium' was exhibited in the Palazzo della Esposizione, granted by the Italian Government for this purpose, and all Rome, even the King and Queen, rendered admiration and homage to 'the stranger who treats national matters with such sentiment'. Some time later, 'The Spoliarium' drew the attention of all Madrid in the Exposition of 1884. To speak of the impeso it made and of the praise it called forth. It obtained the first of first prizes. 'The Spoliarium' which fascinates and moves the be. holder, wresting tears from his somber eyes, is the condemnation of the despotism and barbarism of a great people by a smaller one, but desirous of light and liberty. The first copy of the painting was made by a Russian. \n\nTHE BLOOD COMPACT \n\n•	At present, Luna is finishing his 'Blood Compact', a scene from Philippine history, in which the chief, Sicatuna, and Legaspi, first governor of the Archipelago, form a blood compact of eternal friendship. The painting catches the moment when Legaspi brings the cup filled with blood to his lips. This painting is the first which truthfully reproduces the customs and the dress of that epoch, now erased from the memory of our people, but preserved in foreign museums. At the same time, Luna is working on his 'The Battle of Lepanto,' which the Senate has ordered to match the painting 'The Surrender of Granada'. \n\nDEATH \n\n•	He returned to the Philippines in 1891. In 1896 he was captured and imprisoned at Fort Santiago on suspicion of being with the Katipuneros. Later he went back to Spain where he joined Dr. Jose Rizal, Marcelo H. del Pilar, and Graciano Lopez-Jaena. \n•	Luna was fond of painting his wife. However, the jealous Luna frequently accused his wife Paz of having an affair with a Surgeon Monsieur Dussaq. Finally in a fit of jealousy, he killed his wife and mother-in-law and wounded his brother-in-law, Felix, on September 23, 1892. \n•	He died of sickness on December 7, 1899. \n\nGREATEST CONTRIBUTIONS \n\n•	In 1881, Juan Luna won the gold medal for Death of Cleopatra ( later sold for 5000 pesetas). In 1884, he painted his best known work, the 'Spoliarium'. \n•	Juan Luna Masterpieces: \n•	The Death of Cleopatra \n•	The Blood Compact \n•	The Spoliarium \nOther notable works included: \n•	Ang Espana sa Pilipinas \n•	Ang Aliping Bulag \n•	Ang Tagumpay ni Lapu-Lapu \n•	Ang Labanan sa Lepanto \n•	Ang Mestisa";
			}

			// The trackable name "Marcelo_H_Del_Pilar" keeps the middle initial, but the clip
			// prefix "MarceloDelPilar" omits it, so the names can't be derived from each other.
			if (name == "Marcelo_H_Del_Pilar"){
				// One listener at a time, as in every branch.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Unlike the other handlers, the three paths here don't share one suffix pattern,
				// so each must be kept identical to its asset name in Resources.
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// bilang 1 selects the first clip.
					if(SoundChanges.bilang == 1){
						// The first clip's asset name ends in "1A" rather than "1": a click with
						// bilang equal to 1 loads "sounds/MarceloDelPilar1A".
						playSound("sounds/MarceloDelPilar1A");
					}
					// bilang 2 selects the second clip.
					if(SoundChanges.bilang == 2){
						// Loads "sounds/MarceloDelPilar2".
						playSound("sounds/MarceloDelPilar2");
					}
					// bilang 3 selects the third clip.
					if(SoundChanges.bilang == 3){
						// Loads "sounds/MarceloDelPilar3".
						playSound("sounds/MarceloDelPilar3");
					}
				});
				// Releases a pending stop request while this target is tracked.
				soundsystem = false;
				// Assigned every frame while this target is active.
				TextDescription.GetComponent<Text>().text="MARCELO H. DEL PILAR\n\n\nBRIEF LIFE HISTORY \n\n•  MARCELO H. DEL PILAR BORN ON AUGUST 30, 1850. He was a Philippine revolutionary propagandist and satirist. He tried to marshal the nationalist sentiment of the enlightened Filipino ilustrados, or bourgeoisie, against Spanish imperialism. \n\n•	Marcelo H. del Pilar began his studies in the school of a certain Sr. Flores; he then passed to the Colegio de San Jose, and thence to the University of Santo Tomas. A disagreement with the parish priest of San Miguel, Manila, concerning baptismal fees, in 1869 or 1870, caused a regrettable break of 8 years in the fourth year of the study of his profession, jurisprudence. He finally succeeded in graduating in 1880. \n\n•	Prior to leaving the country, the friars found their match in Del Pilar who seized every occasion to attack them with his tirades and stinging criticisms. During those times, the friars were the most hated persons in the Philippines who protested against the teaching of the Spanish language to Filipinos; campaigned against press freedom; the secularization of parishes; the enjoyment of civil rights and liberties. They blocked the introduction of reforms in the country for fear that an enlightened citizenry would diminish their powers and prerogatives. \n\n•	For their part, the church wielded its influence to secure an order to banish Del Pilar. But before the order's release, del Pilar managed to flee to Spain, arriving in Barcelona on January 1, 1889. His coming gave empetus to the establishment of the paper 'La Solidaridad' the primary organ of the propaganda. Just before leaving the Philippines, del Pilar organized the 'Comite de Propaganda', to solicit contributions to support the propaganda in Spain. The Filipino community in Barcelona decided to support the paper before the arrival of funds from Deodato Arellano, his brother-in-law. \n\n•	Deodato Arellano was in charge of the Comite de Propaganda in Manila ably aided by Doroteo Cortez, Ambrosio Bautista, and later by Pedro Serrano Laktaw. \n\n•	On February 15, 1889, La Solidaridad released it first issue, Graciano Lopez Jaena, who already established a name for himself in Barcelona, was made editor and Pablo Rianzares, business manager.On its 19th issue, to make the paper more effective organ of the propaganda, the La Solidaridad was transferred to Madrid, it being the capital of Spain.Marcelo del Pilar assumed management of the paper and continued to do so until November 15, 1895, its last issue. \n\n•	For almost seven years the paper continued its missionary work and converted many Spanish Liberals, learned men and Socialists, who, seeing the justness of the demands of the Filipinos, joined and aided the patriots. Their voices, however, were drowned in the wilderness of indifference, if not downright stubbornness on the part of the Spanish rulers. La Solidaridad had to be discontinued for lack of funds, and also because Del Pilar was finally convinced that all peaceful efforts at securing reforms were in vain. He decided to return, to the Philippines to start a revolution. \n\n•	There is the very touching story of his daughter Ana, who was only over one year old when Marcelo left the Philippines. Overhearing the conversation of the grown-ups, Ana learned of the sufferings of her father in Spain. One Christmas she received from her Ninang a Christmas gift of one paso. Thinking that she would do her duty to her father, Ana sent her only peso to Spain. Upon receipt of that peso, Marcelo cried like a baby. He was again reminded of his failure to do a father's duty to his daughters, and their orphanhood broke his heart. \n\n•	After Marcelo del Pilar stopped the publication of the La Solidaridad, he and his secretary, Mariano 'Naning' Ponce decided to return to the Philippines. So from Madrid they moved to Barcelona which was the point of embarkation for the Philippines. Marcelo was already sick, had been sick for sometime but he was determined to return home. His illness however worsened in Barcelona and it was there that he breath his last on July 4, 1896, and it was only the faithful Naning who saw him depart. With the aid of a few friends, the great del Pilar was given a pauper's burial in a borrowed vault. \n\n•	In 1890, Ferdinand Blumentritt said 'Marcelo del Pilar has a warlike character; is foxy; has much energy and a great talent for satire; kindness; intrepid; ambitious; has no considerations when anything serious is to be done.' \n\n 'Del Pilar was tireless propagandist; an expert in political warfare, formidable in attack and defence, a skilful wielder of the pen, unshakable in his arguments; his knowledge and powerful intelligence were respected even by his enemies whom he routed on more than one occasion in the peaceful contest of thoughts.' \n\n•	To Governor General Blanco, Marcelo H. del Pilar was the most redoubtable of the Filipino politicians: 'the most intelligent, the real soul of the separatists, very superior to Rizal.' \n\n•	In 1920 his remains were brought back to the Philippines and was buried at the Manila North Cemetery. It was later transferred to his birthplace in Cupang (now San Nicolas), Bulacan, Bulacan, on his birthday anniversary on August 30, 1984. His final resting place is now known as 'Dambana ni Plaridel' (Shrine of Plaridel) which stands on the same site of his birthplace. \n\nGREATEST CONTRIBUTIONS \n\n•	Leading propagandist for reforms in the Philippines \n•	On August 1, 1882, he co - founded the “Diaryong Tagalog.” The first Philippine bilingual newspaper (Tagalog and Spanish) existed only from three to five months. \n•	Editor and Co-Publisher of La Solidaridad \n";
			}

			// Matches only "Antonio_Luna", never "Juan_Luna".
			if (name == "Antonio_Luna"){
				// Replaces the handler installed by any earlier known target.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Clip paths in this handler use the prefix "sounds/AntonioLuna".
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// bilang 1 selects the first clip.
					if(SoundChanges.bilang == 1){
						// Loads "sounds/AntonioLuna1".
						playSound("sounds/AntonioLuna1");
					}
					// bilang 2 selects the second clip.
					if(SoundChanges.bilang == 2){
						// Loads "sounds/AntonioLuna2".
						playSound("sounds/AntonioLuna2");
					}
					// bilang 3 selects the third clip.
					if(SoundChanges.bilang == 3){
						// Loads "sounds/AntonioLuna3".
						playSound("sounds/AntonioLuna3");
					}
				});
				// Clears the shared stop flag.
				soundsystem = false;
				// Description reassigned every frame this target is tracked.
				TextDescription.GetComponent<Text>().text="HENERAL ANTONIO LUNA \n\n\nBRIEF LIFE HISTORY \n\nEarly Life of Antonio Luna \n\n•	Antonio Luna de San Pedro y Novicio-Ancheta was born on October 29, 1866, in the Binondo district of Manila, the seventh child of Laureana Novicio-Ancheta, a Spanish mestiza, and Joaquin Luna de San Pedro, a traveling salesman. \n•	Antonio was a gifted student who studied with a teacher called Maestro Intong from the age of six and received a Bachelor of Arts from the Ateneo Municipal de Manila in 1881 before continuing his studies in chemistry, music, and literature at the University of Santo Tomas. \n•	He went on to study bacteriology and histology at the Pasteur Institute in Paris and continuing on to Belgium to further those pursuits. While in Spain, Luna had published a well-received paper on malaria, so in 1894 the Spanish government appointed him to a post as a specialist in communicable and tropical diseases. \n\nSwept into the Revolution \n\n•	While there, the brothers were approached about joining the Katipunan, a revolutionary organization founded by Andres Bonifacio in response to the 1892 banishment of Jose Rizal, but both Luna brothers refused to participate — at that stage, they believed in a gradual reform of the system rather than a violent revolution against Spanish colonial rule.\n•	Although they were not members of the Katipunan, Antonio, Juan, and their brother Jose were all arrested and imprisoned in August 1896 when the Spanish learned that the organization existed. His brothers were interrogated and released, but Antonio was sentenced to exile in Spain and imprisoned in the Carcel Modelo de Madrid. Juan, by this time a famed painter, used his connections with the Spanish royal family to secure Antonio's release in 1897. \n•	In his typically academic fashion, Luna decided to study guerrilla warfare tactics, military organization, and field fortification under the famous Belgian military educator Gerard Leman before he sailed to Hong Kong. There, he met with the revolutionary leader-in-exile, Emilio Aguinaldo and in July of 1898, Luna returned to the Philippines to take up the fight once more.\n\nThe Philippine-American War \n\n•	General Luna led three companies of soldiers to attack the Americans at La Loma where he was met with a ground force and naval artillery fire from the fleet in Manila Bay — the Filipinos suffered heavy casualties.\n•	A Filipino counterattack on February 23 gained some ground but collapsed when troops from Cavite refused to take orders from General Luna, stating that they would obey only Aguinaldo himself. Furious, Luna disarmed the recalcitrant soldiers but was forced to fall back.\n•	Luna developed and implemented a plan to contain the Americans long enough to construct a guerrilla base in the mountains. The plan consisted of a network of bamboo trenches, complete with spiked man-traps and pits full of poisonous snakes, that spanned the jungle from village to village. Filipino troops could fire on the Americans from this Luna Defense Line, and then melt away into the jungle without exposing themselves to American fire. \n\nAntonio Luna's Unexpected Death \n\n•	On June 5, 1899, Luna went alone to the government headquarters to speak with President Aguinaldo but was met with one of his old enemies there instead — a man he had once disarmed for cowardice, who informed him that the meeting was canceled and Aguinaldo was out of town. Furious, Luna had started to walk back down the stairs when a rifle shot went off outside.\n•	Luna ran down the stairs, where he met one of the Cavite officers he had dismissed for insubordination. The officer struck Luna on the head with his bolo and soon Cavite troops swarmed the injured general, stabbing him. Luna drew his revolver and fired, but he missed his attackers.\n•	Still, he fought his way out to the plaza, where Roman and Rusca ran to help him, but Roman was shot to death and Rusca was severely injured. Abandoned and alone, Luna sank bleeding to the cobblestones of the plaza where he uttered his last words: 'Cowards!Assassins!' He died at 32 years old.\n\nLuna's Impact on the War \n\n•	As Aguinaldo's guards assassinated his most able general, the president himself was laying siege to the headquarters of General Venacio Concepcion, an ally of the murdered general. Aguinaldo then dismissed Luna's officers and men from the Filipino Army.\n•	For the Americans, this internecine fighting was a gift. General James F. Bell noted that Luna 'was the only general the Filipino army had'and Aguinaldo's forces suffered disastrous defeat after disastrous defeat in the wake of Antonio Luna's murder. Aguinaldo spent most of the next 18 months in retreat, before being captured by the Americans on March 23, 1901.\n\nGREATEST CONTRIBUTIONS \n\nAntonio Luna was a Filipino Scientist and soldier who fought against the United States in the Spanish-American War. \nHe was also widely recognized in the scientific community for his research of contagious diseases. His efforts to free the Philippines from American rule and his pharmaceutical and environmental science findings both left their mark on his country";
			}

			// Matches only "Melchora_Aquino".
			if (name == "Melchora_Aquino"){
				// Keeps the button at exactly one listener.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Clip paths in this handler use the prefix "sounds/MelchoraAquino".
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// bilang 1 selects the first clip.
					if(SoundChanges.bilang == 1){
						// Loads "sounds/MelchoraAquino1".
						playSound("sounds/MelchoraAquino1");
					}
					// bilang 2 selects the second clip.
					if(SoundChanges.bilang == 2){
						// Loads "sounds/MelchoraAquino2".
						playSound("sounds/MelchoraAquino2");
					}
					// bilang 3 selects the third clip.
					if(SoundChanges.bilang == 3){
						// Loads "sounds/MelchoraAquino3".
						playSound("sounds/MelchoraAquino3");
					}
				});
				// Clears the shared stop flag.
				soundsystem = false;
				// Description reassigned every frame this target is tracked.
				TextDescription.GetComponent<Text>().text="MELCHORA AQUINO \n\n\nBRIEF LIFE HISTORY \n\n•	Melchora Aquino was born on January 16, 1812. She was not able to get formal education due to poverty. \n•	When she became an adult, Melchora married a village chief by the name of Fulgencio Ramos. \n•	Together Melchora and Fulgencio had six children. However, by the time the youngest of the six children was just seven years of age, Fulgencio passed away. This left Melchora to raise the six children on her own as a single parent. \n\n•	In order to make ends meet, Melchora opened her own store to support her family. \n•	She is the “Mother of the Philippine Revolution”. \n•	She is also known as “Tandang Sora”. \n•	At age 84, Melchora was still able to play an important role in the Filipino revolution against the Spanish colonizers. \n•	The Spanish authorities learned of the Katipuneros planned uprising. They rounded up the male population, arrested and tortured them. \n\n•	Many were injured and eventually died. A few lucky ones managed to escape and survived. They hid at Melchora's house. She took care of them. Since then Melchora's residence became the secret meeting place of all the Katipuneros. \n•	When full-blown war erupted, all the wounded Katipuneros were brought to her house. She took care and fed them. \n•	A Filipino traitor reported her charitable activities to the Spanish authorities. She was arrested despite her old age and brought to Spain. She was jailed at the Guartel de Espanya. \n\n•	When the American troops conquered the Spanish colonizers, Melchora was able to return to the Philippines on February 23, 1903. \n•	She enjoyed full freedom since then until her death at the age of 107 on March 2, 1919. \n•	She is best remembered for her heroics during the revolution and is memorialized in many ways in recognition of her contributions. \n\n\n\n\nGREATEST CONTRIBUTIONS \n\n•	Melchora Aquino contributed to the Philippine revolution.  Her good morality when she treated the Katipunan was also an essential recipe for Katipuneros’ success. She provided support to them by lending them their necessities and serving them with all her capability. \n•	Her great service to the Katipuneros gave her a prestige of being known by many titles such as 'Grand Woman of the Revolution', 'Mother of Balintawak', and most remarkably “Mother of Katipunan”. \n•	She and her son, Juan Ramon, were present in the Cry of Balintawak and were witnesses to the tearing up of the cedulas.";
			}

			// Matches only "Gabriela_Silang", the last of the nine names checked for each
			// trackable.
			if (name == "Gabriela_Silang"){
				// Keeps the button at exactly one listener.
				ButtonAction.GetComponent<Button>().onClick.RemoveAllListeners();
				// Two of these paths follow the prefix-plus-number form; the third does not, as
				// noted below.
				ButtonAction.GetComponent<Button>().onClick.AddListener(delegate { 
					// bilang 1 selects the first clip.
					if(SoundChanges.bilang == 1){
						// Loads "sounds/GabrielaSilang1".
						playSound("sounds/GabrielaSilang1");
					}
					// bilang 2 selects the second clip.
					if(SoundChanges.bilang == 2){
						// Loads "sounds/GabrielaSilang2".
						playSound("sounds/GabrielaSilang2");
					}
					// bilang 3 selects the third clip.
					if(SoundChanges.bilang == 3){
						// The third clip's asset name inserts "New" before the number, so a click
						// with bilang equal to 3 loads "sounds/GabrielaSilangNew3" rather than
						// "sounds/GabrielaSilang3".
						playSound("sounds/GabrielaSilangNew3");
					}
				});
				// Clears the shared stop flag.
				soundsystem = false;
				// Description reassigned every frame this target is tracked.
				TextDescription.GetComponent<Text>().text="Gabriela Silang \n\n\nBRIEF LIFE HISTORY \n\n•	Maria Josefa Gabriela, also known as Gabriela Silang was born on March 19, 1731 in Caniogan, Santa, Ilocos Sur. She received a Christian upbringing from the town's parish priest, and attained elementary level education at the town’s convent school. After being separated from her parents early in her childhood, she was raised by a priest. \n\n•	Silang was a mestiza, of Spanish and Ilocano descent. The people of Abra do claim she was born in what is now Pidigan, Abra (those two places are not far from each other, and Abra was not incorporated as a province until early in the 20th century). \n\n•  She was married to Don Tomas Millan a wealthy and known businessman in Ilocos. Shortly, after their marriage, Millan died of old age. Gabriela met Diego Silang, a man of great intelligence, courage and determination who believed and fought towards the independence of the Filipino people. The two wed in 1757 and in 1762, she joined the revolt against the Spaniards alongside Diego. His revolt was successful at first but was derailed by fellow locals, Pedro Becbec and Miguel Vicos, who sided with the Spaniards. Miguel Vicos, along with the hated and dreaded Spanish officials, orchestrated Diego’s assassination on May 28, 1763. \n\n•	After Diego was assassinated, Gabriela vowed to avenge his death, and to continue the struggle. She was in great affliction, but had no time to lose. The rebels lost hope after the death of their leader. None of the men stepped up to be the new face of the rebellion. So Gabriela did something very heroic, and took her husband’s place as the leader of the rebellion. She greatly armed herself and informed the people that the struggle was far from over. She soon gained more followers. Gabriela began to assist people living in other cities. The people began to call her “Henerala” which meant woman general and were gratified that Diego’s fighting spirit was continued with Gabriela. \n\n•	Gabriela Silang successfully led her men through their first battle in her hometown, Santa. After the Spaniards devastating loss against Gabriela, the Spanish were insistent on defeating Gabriela. They had never before felt threatened by a Filipina woman. Gabriela and her men then traveled to Pidigan, Abra to establish a new base. Pidigan was not too far from Santa, but the Spanish could not track down the rebels due to the land’s rocky soil. In Pidigan, Gabriela was reunited with her mother after being parted since her childhood. \n\n•	She was joined by Diego’s uncle, Nicolas Cariño who temporarily took command of the rebel forces gathering 2,000 men loyal to her husband. Gabriela and her troops descended on Vigan on September 10, 1763 then took lead on several attacks against Spanish forces; some won but others lost with many casualties on both sides. When the attacks were over, Gabriela’s forces were overwhelmed and as a result, she was captured later in the mountains of Abra and taken prisoner by Spanish forces led by her husband’s assassin, Miguel Vicos. Some ninety of her lieutenants were caught. One by one, each lieutenant was lined along the coastal towns and paraded in front of the townspeople to gawk. As a result, they were hanged publicly. \n\n•	Due to resistance among the rebels, the Spanish authorities prepared a special kind of death for her. Gabriela was brought to the town plaza one morning and hanged before a curious crowd of Spaniards. The brave Gabriela, then only 32 years old, went calmly and courageously to her death. To this day, the final resting place of Gabriela Silang remains unknown. Her undaunted determination, along with her skill and strength is what the people of the Philippines will never forget, and why she is regarded as the pioneering female Bayani. Today her courageous leadership became a symbol for the importance of women in Filipino society, and their struggle for liberation during colonization. \n\n\n LEGACY, RECOGNITION And INSPIRATION \n\n•	In honor of Gabriela Silang as a Philippine heroine, Ilocos Sur's provincial hospital was named Gabriela Silang General Hospital. \n•	As an inspiration to heroism, a Filipino organization that advocates women's issues was founded in April 1984 and named GABRIELA, or the General Assembly Binding Women for Reforms, Integrity, Equality, Leadership, and Action. \n•	Another monument stands at the town plaza of Pidigan, Abra to remind every one of the gallant stand and the ideals she and her husband fought and died for. \n\n\n\n GREATEST CONTRIBUTIONS \n\n•	Leader of a revolt in the Ilocos region of the Philippines in 1763 aimed at establishing a government to replace the Spanish colonial government. \n•	Gabriela Silang avenged the death of Diego silang. She continue to struggle and fight like a man until the end. \n•	She is courageous and sacrificed her own life to attain our freedom.";
			}
		}
	}
	/// <summary>
	/// Loads a narration clip by Resources path and plays it once on the single AudioSource from
	/// Start. The button handlers are its only callers. Because every clip goes through the same
	/// source, starting one replaces any clip still playing, so narrations never overlap even when
	/// targets change between clicks.
	/// </summary>
	private void playSound(string path ){ 
			// Resources.Load looks up the asset synchronously by its path under a Resources
			// folder. The explicit cast to AudioClip throws if an asset exists at that path but is
			// of another type.
			clipTarget = (AudioClip)Resources.Load(path);
			// Assigning the new clip before calling Play is what makes Play use this narration
			// rather than the previous one.
			soundTarget.clip = clipTarget;
			// Set on every call because the source is shared; with looping off, the clip plays
			// through once and then stops.
			soundTarget.loop = false;
			// Affects only whether the source starts by itself when its component is enabled. The
			// explicit Play call below is unaffected.
			soundTarget.playOnAwake = false;
			// Starts the assigned clip from the beginning, interrupting whatever was playing.
			// Clicking twice in quick succession restarts the same narration, and the next
			// soundsystem stop in Update halts it.
			soundTarget.Play();
		}
}

}

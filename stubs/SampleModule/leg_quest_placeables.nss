// Placeholder script leg_quest_placeables of the sample module.

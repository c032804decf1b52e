// Placeholder script leg_all_masterspawn of the sample module.
